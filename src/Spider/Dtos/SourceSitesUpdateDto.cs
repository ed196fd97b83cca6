/*
 * Holds the editable fields of a source site: owning site and channel, title, code, domain, logo
 * and configuration text, plus a deletion flag. It is marked serializable, and its display labels
 * are prefixed with "SourceSites".
 */
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Spider.Spider.Dtos
{
    /// <summary>
    /// 采集来源站点更新数据传输对象，用于接收和返回更新表单字段
    /// </summary>
    [Serializable]
    public class SourceSitesUpdateDto
    {
        [DisplayName("SourceSitesSiteId")]
        public Guid SiteId { get; set; }
        [DisplayName("SourceSitesChannelId")]
        public Guid ChannelId { get; set; }
        [DisplayName("SourceSitesTitle")]
        public string Title { get; set; }
        [DisplayName("SourceSitesCode")]
        public string Code { get; set; }
        [DisplayName("SourceSitesDomain")]
        public string Domain { get; set; }
        [DisplayName("SourceSitesLogo")]
        public string Logo { get; set; }
        /// <summary>
        /// Configuration travels as a plain string, and this class does not parse or check its
        /// contents.
        /// </summary>
        [DisplayName("SourceSitesConfig")]
        public string Config { get; set; }
        [DisplayName("SourceSitesIsDeleted")]
        public bool IsDeleted { get; set; }
    }
}
