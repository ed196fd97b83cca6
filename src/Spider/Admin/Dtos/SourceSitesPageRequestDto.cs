using System;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 源站点分页请求类型
    /// </summary>
    public class SourceSitesPageRequestDto : PagingBase
    {
        /// <summary>
        /// 频道ID
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid? ChannelId { get; set; }
        /// <summary>
        /// 关键字
        /// </summary>
        public string? Keyword { get; set; }
    }
}
