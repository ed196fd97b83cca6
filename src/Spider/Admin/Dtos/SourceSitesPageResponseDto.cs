using System;
using System.ComponentModel;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 源站点分页返回类型
    /// </summary>
    [Serializable]
    public class SourceSitesPageResponseDto : EntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        [DisplayName("SourceSitesTitle")]
        public string Title { get; set; }
        /// <summary>
        /// 唯一码
        /// </summary>
        [DisplayName("SourceSitesCode")]
        public string Code { get; set; }
        /// <summary>
        /// 域名
        /// </summary>
        [DisplayName("SourceSitesDomain")]
        public string Domain { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        [DisplayName("SourceSitesLogo")]
        public string Logo { get; set; }
    }
}
