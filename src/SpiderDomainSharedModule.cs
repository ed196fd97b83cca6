using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Spider;

/// <summary>
/// 蜘蛛模块的共享部分：枚举与本地化资源
/// </summary>
public class SpiderDomainSharedModule : AbpModule
{
}
