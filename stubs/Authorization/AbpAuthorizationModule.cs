// Stand-in for the module of ABP's Volo.Abp.Authorization package, which no registry here serves: at
// start it defines the permissions of every provider in the loaded modules.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        context.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
    }
}
