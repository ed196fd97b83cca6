/*
 * Registers the "Spider" permission group from the SpiderPermissions constants. It has three
 * parents (source sites, pre-contents and pre-content infos), each with Create, Update and Delete
 * children. It mirrors the admin provider, adds the PreContentInfos parent and reuses the same
 * localization keys.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using QuaviNia.XTime.Spider.Localization;

namespace QuaviNia.XTime.Spider.Permissions;

public class SpiderPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // ABP rejects a group name that has already been added, so this name must stay distinct
        // from SpiderAdminPermissions.GroupName. The differing prefixes also keep every child
        // permission name unique across the two providers.
        var spiderGroup = context.AddGroup(SpiderPermissions.GroupName, L("Permission:Spider"));

        //源站点
        var sourceSitesPermission = spiderGroup.AddPermission(SpiderPermissions.SourceSites.Default, L("Permission:SourceSites"));
        sourceSitesPermission.AddChild(SpiderPermissions.SourceSites.Create, L("Permission:Create"));
        sourceSitesPermission.AddChild(SpiderPermissions.SourceSites.Update, L("Permission:Update"));
        sourceSitesPermission.AddChild(SpiderPermissions.SourceSites.Delete, L("Permission:Delete"));

        //蜘蛛-预采集内容
        var preContentsPermission = spiderGroup.AddPermission(SpiderPermissions.PreContents.Default, L("Permission:PreContents"));
        preContentsPermission.AddChild(SpiderPermissions.PreContents.Create, L("Permission:Create"));
        preContentsPermission.AddChild(SpiderPermissions.PreContents.Update, L("Permission:Update"));
        preContentsPermission.AddChild(SpiderPermissions.PreContents.Delete, L("Permission:Delete"));

        //预采集内容详情
        var preContentInfosPermission = spiderGroup.AddPermission(SpiderPermissions.PreContentInfos.Default, L("Permission:PreContentInfos"));
        preContentInfosPermission.AddChild(SpiderPermissions.PreContentInfos.Create, L("Permission:Create"));
        preContentInfosPermission.AddChild(SpiderPermissions.PreContentInfos.Update, L("Permission:Update"));
        preContentInfosPermission.AddChild(SpiderPermissions.PreContentInfos.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Same helper as in the admin provider: it builds a SpiderResource-bound localizable string
    /// from a key.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<SpiderResource>(name);
    }
}
