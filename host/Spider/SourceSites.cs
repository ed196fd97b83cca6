using System;
using Volo.Abp;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 源站点
/// </summary>
public class SourceSites : Entity<Guid>, ISoftDelete
{
    /// <summary>
    /// 网站ID
    /// </summary>
    public Guid SiteId { get; set; }
    /// <summary>
    /// 频道ID
    /// </summary>
    public Guid ChannelId { get; set; }
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; set; }
    /// <summary>
    /// 唯一码
    /// </summary>
    public string Code { get; set; }
    /// <summary>
    /// 域名
    /// </summary>
    public string Domain { get; set; }
    /// <summary>
    /// LOGO
    /// </summary>
    public string Logo { get; set; }
    /// <summary>
    /// 配置信息
    /// </summary>
    public string Config { get; set; }
    public bool IsDeleted { get; set; }
}
