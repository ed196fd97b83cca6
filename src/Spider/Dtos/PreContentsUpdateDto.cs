/*
 * Holds the editable fields of a pre-content record: owning site, channel and source site, title,
 * code, URL, an optional corresponding entry, two status values and a deletion flag. It is marked
 * serializable, and each property's DisplayName gives it a label key prefixed with "PreContents".
 */
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Spider.Spider.Dtos
{
    /// <summary>
    /// 之间获取内容更新数据传输对象，用于接收和返回更新表单字段
    /// </summary>
    [Serializable]
    public class PreContentsUpdateDto
    {
        [DisplayName("PreContentsSiteId")]
        public Guid SiteId { get; set; }
        [DisplayName("PreContentsChannelId")]
        public Guid ChannelId { get; set; }
        [DisplayName("PreContentsSourceSiteId")]
        public Guid SourceSiteId { get; set; }
        [DisplayName("PreContentsTitle")]
        public string Title { get; set; }
        [DisplayName("PreContentsCode")]
        public string Code { get; set; }
        [DisplayName("PreContentsUrl")]
        public string Url { get; set; }
        /// <summary>
        /// Unlike the other identifiers, this Guid is nullable, so a record can be sent with no
        /// corresponding entry at all.
        /// </summary>
        [DisplayName("PreContentsCorrespondingID")]
        public Guid? CorrespondingID { get; set; }
        [DisplayName("PreContentsCorrespondingTitle")]
        public string CorrespondingTitle { get; set; }
        [DisplayName("PreContentsStatus")]
        public QuaviNia.XTime.Spider.Enum.PreContentStatus Status { get; set; }
        [DisplayName("PreContentsDealStatus")]
        public QuaviNia.XTime.Spider.Enum.DealStatus DealStatus { get; set; }
        [DisplayName("PreContentsIsDeleted")]
        public bool IsDeleted { get; set; }
    }
}
