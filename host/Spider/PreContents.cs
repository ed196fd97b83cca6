/*
 * Defines a soft-deletable pre-content row and its separate content row, linked by PreContentId.
 */
using System;
using QuaviNia.XTime.Spider.Enum;
using Volo.Abp;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Spider.Spider;

/// <summary>
/// 预采集内容，正文存于预采集内容详情
/// </summary>
public class PreContents : Entity<Guid>, ISoftDelete
{
    /// <summary>
    /// 网站ID，取自源站点
    /// </summary>
    public Guid SiteId { get; set; }
    /// <summary>
    /// 频道ID，取自源站点
    /// </summary>
    public Guid ChannelId { get; set; }
    /// <summary>
    /// Set from the chosen source site at insert; the admin service's updates never change it, nor
    /// SiteId or ChannelId.
    /// </summary>
    public Guid SourceSiteId { get; set; }
    public string Title { get; set; }
    /// <summary>
    /// Not unique by itself; the admin select finds a row by this code together with SourceSiteId.
    /// </summary>
    public string Code { get; set; }
    public string Url { get; set; }
    public Guid? CorrespondingID { get; set; }
    public string CorrespondingTitle { get; set; }
    public PreContentStatus Status { get; set; }
    public DealStatus DealStatus { get; set; }
    public bool IsDeleted { get; set; }
}

/// <summary>
/// 预采集内容详情：一条预采集内容的正文
/// </summary>
public class PreContentInfos : Entity<Guid>, ISoftDelete
{
    /// <summary>
    /// The admin insert adds exactly one such row per pre-content.
    /// </summary>
    public Guid PreContentId { get; set; }
    public string Content { get; set; }
    public bool IsDeleted { get; set; }
}
