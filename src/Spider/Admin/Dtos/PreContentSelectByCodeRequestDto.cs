/*
 * Input to SelectAsync: a source site ID paired with a content code, identifying the single
 * pre-content to return.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    /// <summary>
    /// 预采集内容请求类型
    /// </summary>
    public class PreContentSelectByCodeRequestDto
    {
        public Guid SourceSiteId { get; set; }
        public string Code { get; set; }
    }
}
