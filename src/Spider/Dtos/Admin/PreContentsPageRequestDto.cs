/*
 * Paged list request scoped to one channel; paging fields come from PagingBase, ChannelId is
 * required, and keyword and both status filters are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using QuaviNia.XTime.Spider.Enum;

namespace QuaviNia.XTime.Spider.Spider.Dtos.Admin
{
    /// <summary>
    /// 文章列表
    /// </summary>
    public class PreContentsPageRequestDto : PagingBase
    {
        /// <summary>
        /// 频道id
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid ChannelId { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }


        /// <summary>
        /// Nullable, so a request may leave this filter unset.
        /// </summary>
        public PreContentStatus? Status { get; set; }


        /// <summary>
        /// DisplayName gives this property a label other than its own name.
        /// </summary>
        [DisplayName("PreContentsDealStatus")]
        public DealStatus? DealStatus { get; set; }
    }
}
