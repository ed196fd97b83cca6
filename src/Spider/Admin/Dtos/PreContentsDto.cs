/*
 * Full view of one pre-content returned by GetAsync and SelectAsync, with Id inherited from
 * EntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Spider.Enum;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 预采集内容返回类型
    /// </summary>
    [Serializable]
    public class PreContentsDto : EntityDto<Guid>
    {
        public Guid SiteId { get; set; }
        public Guid ChannelId { get; set; }
        public Guid SourceSiteId { get; set; }
        public string Title { get; set; }
        public string Code { get; set; }
        public string Url { get; set; }
        public Guid? CorrespondingID { get; set; }
        public string? CorrespondingTitle { get; set; }
        public PreContentStatus Status { get; set; }
        public DealStatus DealStatus { get; set; }
        /// <summary>
        /// The content body may be null. It is included here but left out of the create response
        /// and page row.
        /// </summary>
        public string? Content { get; set; }
    }
}
