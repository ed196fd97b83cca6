/*
 * Output shape of a pre-content detail record, with Id from EntityDto<Guid> and a link to the
 * parent pre-content.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Spider.Spider.Dtos
{
    /// <summary>
    /// 预采集内容返回接受类型
    /// </summary>
    [Serializable]
    public class PreContentInfosDto : EntityDto<Guid>
    {
        public Guid PreContentId { get; set; }
        public string? Content { get; set; }
        public bool IsDeleted { get; set; }
    }
}
