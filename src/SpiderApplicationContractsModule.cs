/*
 * ABP module for the spider application contracts. DependsOn makes ABP load the listed modules,
 * including the site contracts, before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.Spider;

[DependsOn(typeof(SpiderDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(SiteApplicationContractsModule)
    )]
public class SpiderApplicationContractsModule : AbpModule
{

}
