using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using QuaviNia.XTime.Spider.Enum;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 预采集内容分页请求类型
    /// </summary>
    public class PreContentsPageRequestDto : PagingBase
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid? ChannelId { get; set; }
        /// <summary>
        /// 关键字
        /// </summary>
        public string? Keyword { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public PreContentStatus? Status { get; set; }
        /// <summary>
        /// 处理状态
        /// </summary>
        [DisplayName("PreContentsDealStatus")]
        public DealStatus? DealStatus { get; set; }
    }
}
