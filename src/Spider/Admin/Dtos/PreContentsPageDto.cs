/*
 * One row of the paged list from GetPageAsync, wrapped in PagedResultDto with Id from
 * EntityDto<Guid>. It leaves out the content body, the match fields and the site and channel IDs.
 */
using System;
using System.ComponentModel;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;
using QuaviNia.XTime.Spider.Enum;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 预采集内容分页返回类型
    /// </summary>
    [Serializable]
    public class PreContentsPageDto : EntityDto<Guid>
    {
        public Guid SourceSiteId { get; set; }
        /// <summary>
        /// Not present on PreContentsDto: this adds the source site's title next to its ID for list
        /// display.
        /// </summary>
        public string SourceSiteTitle { get; set; }
        public string Title { get; set; }
        [DisplayName("PreContentsCode")]
        public string Code { get; set; }
        [DisplayName("PreContentsUrl")]
        public string Url { get; set; }
        [DisplayName("PreContentsStatus")]
        public PreContentStatus Status { get; set; }
        [DisplayName("PreContentsDealStatus")]
        public DealStatus DealStatus { get; set; }
    }
}
