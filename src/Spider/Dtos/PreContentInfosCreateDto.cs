/*
 * Input for creating a pre-content detail record, tied to its parent by PreContentId. Its
 * DisplayName keys use the PreContentInfos prefix.
 */
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Spider.Spider.Dtos
{
    /// <summary>
    /// 创建预采集内容
    /// </summary>
    [Serializable]
    public class PreContentInfosCreateDto
    {
        [DisplayName("PreContentInfosPreContentId")]
        public Guid PreContentId { get; set; }
        [DisplayName("PreContentInfosContent")]
        public string? Content { get; set; }
        /// <summary>
        /// The deleted flag is supplied by the caller here rather than derived.
        /// </summary>
        [DisplayName("PreContentInfosIsDeleted")]
        public bool IsDeleted { get; set; }
    }
}
