/*
 * Registers SpiderDbContext on SQLite with the Default connection string and adds MVC controllers,
 * then creates the database schema when the application initializes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Spider.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Spider;

/// <summary>
/// 蜘蛛模块的后端：SQLite存储与两个管理服务的接口
/// </summary>
[DependsOn(typeof(SpiderApplicationContractsModule))]
public class SpiderHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var configuration = context.Services.GetConfiguration();
        context.Services.AddDbContext<SpiderDbContext>(options => options.UseSqlite(configuration.GetConnectionString("Default")));
        // Reference-type properties are not treated as required, so a request may omit strings
        // such as Url or Content without getting a 400.
        context.Services.AddControllers(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true);
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // The context is resolved in a scope that disposes it. EnsureCreated builds the tables
        // only if the database does not exist yet.
        scope.ServiceProvider.GetRequiredService<SpiderDbContext>().Database.EnsureCreated();
    }
}
