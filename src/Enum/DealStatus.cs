namespace QuaviNia.XTime.Spider.Enum;

/// <summary>
/// 处理状态
/// </summary>
public enum DealStatus
{
    /// <summary>
    /// 未处理
    /// </summary>
    Untreated = 0,
    /// <summary>
    /// 已处理
    /// </summary>
    Treated = 1
}
