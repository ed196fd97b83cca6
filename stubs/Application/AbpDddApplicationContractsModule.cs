// Stand-in for the module of ABP's Volo.Abp.Ddd.Application.Contracts package, which no registry here
// serves; the types that this project uses from it lie beside this file.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

public class AbpDddApplicationContractsModule : AbpModule
{
}
