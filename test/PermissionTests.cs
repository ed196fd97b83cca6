/*
 * Checks that starting the contracts module defines the admin and non-admin permission trees, with
 * the right display names, order and children. It also checks that the constants listed by GetAll
 * are exactly the defined names.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Spider.Localization;
using QuaviNia.XTime.Spider.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace QuaviNia.XTime.Spider;

public class PermissionTests
{
    [Fact]
    public async Task Module_start_defines_both_permission_trees()
    {
        using var application = await AbpApplicationFactory.CreateAsync<SpiderApplicationContractsModule>();
        await application.InitializeAsync();
        // The manager is a singleton that runs every provider once when first resolved, so all
        // groups are ready to read here.
        var permissions = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();

        var adminGroup = permissions.GetGroup(SpiderAdminPermissions.GroupName);
        Assert.Equal("Permission:Spider", adminGroup.DisplayName.Name);
        Assert.Equal(typeof(SpiderResource), adminGroup.DisplayName.ResourceType);
        // Permissions keep the order in which providers added them.
        Assert.Equal(new[] { "Spider.Admin.SourceSites", "Spider.Admin.PreContents" }, adminGroup.Permissions.Select(p => p.Name));
        Assert.Equal(new[] { "Spider.SourceSites", "Spider.PreContents", "Spider.PreContentInfos" },
            permissions.GetGroup(SpiderPermissions.GroupName).Permissions.Select(p => p.Name));

        var infos = permissions.Get(SpiderPermissions.PreContentInfos.Default);
        Assert.Equal("Permission:PreContentInfos", infos.DisplayName.Name);
        Assert.Equal(new[] { "Spider.PreContentInfos.Create", "Spider.PreContentInfos.Update", "Spider.PreContentInfos.Delete" },
            infos.Children.Select(c => c.Name));
        Assert.Equal("Permission:Delete", permissions.Get(SpiderAdminPermissions.PreContents.Delete).DisplayName.Name);

        // 两棵树的权限名互不相同，且每个常量都已定义
        var names = SpiderAdminPermissions.GetAll().Concat(SpiderPermissions.GetAll())
            .Except(new[] { SpiderAdminPermissions.GroupName, SpiderPermissions.GroupName }).ToList();
        // Two admin entities and three others each have a default, Create, Update and Delete name,
        // so removing both group names leaves 2 × 4 + 3 × 4 = 20 distinct names.
        Assert.Equal(20, names.Distinct().Count());
        Assert.All(names, name => Assert.Equal(name, permissions.Get(name).Name));
    }

    [Fact]
    public void GetAll_lists_every_constant_with_the_group_name()
    {
        Assert.Equal(Expected("Spider.Admin", "SourceSites", "PreContents"), SpiderAdminPermissions.GetAll().Order());
        Assert.Equal(Expected("Spider", "SourceSites", "PreContents", "PreContentInfos"), SpiderPermissions.GetAll().Order());
    }

    private static string[] Expected(string groupName, params string[] entities)
    {
        // For example, group Spider.Admin and entity SourceSites give Spider.Admin.SourceSites
        // plus its .Create, .Update and .Delete forms. The group name is appended, and both sides
        // are sorted the same way.
        return entities
            .SelectMany(entity => new[] { "", ".Create", ".Update", ".Delete" }.Select(action => $"{groupName}.{entity}{action}"))
            .Append(groupName).Order().ToArray();
    }
}
