/*
 * Input to UpdateAsync, with the target id passed as a separate argument. It has the same fields
 * as the create request except SourceSiteId, so the parent source site cannot be changed through
 * this DTO.
 */
using System;
using System.ComponentModel;
using QuaviNia.XTime.Spider.Enum;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 预采集内容请求类型
    /// </summary>
    [Serializable]
    public class PreContentsUpdateRequestDto
    {
        [DisplayName("PreContentsTitle")]
        public string Title { get; set; }
        [DisplayName("PreContentsCode")]
        public string Code { get; set; }
        [DisplayName("PreContentsUrl")]
        public string Url { get; set; }
        /// <summary>
        /// The match pair can be set here as part of a full update, or on its own through
        /// UpdateCorrespondingAsync.
        /// </summary>
        [DisplayName("PreContentsCorrespondingID")]
        public Guid? CorrespondingID { get; set; }
        [DisplayName("PreContentsCorrespondingTitle")]
        public string? CorrespondingTitle { get; set; }
        [DisplayName("PreContentsStatus")]
        public PreContentStatus Status { get; set; }
        [DisplayName("PreContentsDealStatus")]
        public DealStatus DealStatus { get; set; }
        public string? Content { get; set; }
    }
}
