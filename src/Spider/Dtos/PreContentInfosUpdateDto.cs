/*
 * Same fields as PreContentInfosCreateDto. Unlike PreContentsUpdateRequestDto, it includes the
 * parent ID in the update input.
 */
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Spider.Spider.Dtos
{
    /// <summary>
    /// 修改预采集内容
    /// </summary>
    [Serializable]
    public class PreContentInfosUpdateDto
    {
        [DisplayName("PreContentInfosPreContentId")]
        public Guid PreContentId { get; set; }
        [DisplayName("PreContentInfosContent")]
        public string? Content { get; set; }
        [DisplayName("PreContentInfosIsDeleted")]
        public bool IsDeleted { get; set; }
    }
}
