// Stand-in for the site module's contracts, which are not in this repository; nothing of the site
// module is called here, so the module is empty.
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

public class SiteApplicationContractsModule : AbpModule
{
}
