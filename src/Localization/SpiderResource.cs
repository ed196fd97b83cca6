namespace QuaviNia.XTime.Spider.Localization;

/// <summary>
/// 蜘蛛模块的本地化资源
/// </summary>
public class SpiderResource
{
}
