/*
 * Input to IPreContentsAdminAppService.InsertAsync, which answers with
 * PreContentsCreateResponseDto. It carries the parent SourceSiteId, the content's identifying
 * fields, an optional match and both status enums. The DisplayName values are key-style strings
 * shared with the update and page DTOs.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using QuaviNia.XTime.Spider.Enum;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 预采集内容请求类型
    /// </summary>
    [Serializable]
    public class PreContentsCreateRequestDto
    {
        [DisplayName("PreContentsSourceSiteId")]
        public Guid SourceSiteId { get; set; }
        [DisplayName("PreContentsTitle")]
        public string Title { get; set; }
        [DisplayName("PreContentsCode")]
        public string Code { get; set; }
        [DisplayName("PreContentsUrl")]
        public string Url { get; set; }
        /// <summary>
        /// Nullable, so a pre-content can be created with no match. UpdateCorrespondingAsync can
        /// set the ID and title pair later on its own.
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
