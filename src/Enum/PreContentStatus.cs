namespace QuaviNia.XTime.Spider.Enum;

/// <summary>
/// 预采集内容状态
/// </summary>
public enum PreContentStatus
{
    /// <summary>
    /// 待采集
    /// </summary>
    Pending = 0,
    /// <summary>
    /// 已采集
    /// </summary>
    Collected = 1
}
