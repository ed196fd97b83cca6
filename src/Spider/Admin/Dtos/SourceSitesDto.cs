using System;
using System.ComponentModel;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 源站点类型
    /// </summary>
    [Serializable]
    public class SourceSitesDto : Entity<Guid>
    {
        /// <summary>
        /// 网站ID
        /// </summary>
        [DisplayName("SourceSitesSiteId")]
        public Guid SiteId { get; set; }
        /// <summary>
        /// 频道ID
        /// </summary>
        [DisplayName("SourceSitesChannelId")]
        public Guid ChannelId { get; set; }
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
        /// LOGO
        /// </summary>
        [DisplayName("SourceSitesLogo")]
        public string Logo { get; set; }
        /// <summary>
        /// 配置信息
        /// </summary>
        [DisplayName("SourceSitesConfig")]
        public string Config { get; set; }
    }
}
