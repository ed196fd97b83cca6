/*
 * Registers the spider admin permissions with ABP's permission system. It adds one group named by
 * SpiderAdminPermissions.GroupName, holding a source-site parent and a pre-content parent, each
 * with Create, Update and Delete children. ABP calls Define at startup. Every name comes from
 * SpiderAdminPermissions constants, so renaming a constant there changes the permission name that
 * is stored and checked.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using QuaviNia.XTime.Spider.Localization;

namespace QuaviNia.XTime.Spider.Permissions;

public class SpiderAdminPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // The display key "Permission:Spider" is the same one SpiderPermissionDefinitionProvider
        // uses, so both groups show the same label even though their names differ ("Spider.Admin"
        // and "Spider").
        var spiderGroup = context.AddGroup(SpiderAdminPermissions.GroupName, L("Permission:Spider"));

        //源站点
        var sourceSitesPermission = spiderGroup.AddPermission(SpiderAdminPermissions.SourceSites.Default, L("Permission:SourceSites"));
        sourceSitesPermission.AddChild(SpiderAdminPermissions.SourceSites.Create, L("Permission:Create"));
        sourceSitesPermission.AddChild(SpiderAdminPermissions.SourceSites.Update, L("Permission:Update"));
        sourceSitesPermission.AddChild(SpiderAdminPermissions.SourceSites.Delete, L("Permission:Delete"));

        //蜘蛛-预采集内容
        var preContentsPermission = spiderGroup.AddPermission(SpiderAdminPermissions.PreContents.Default, L("Permission:PreContents"));
        preContentsPermission.AddChild(SpiderAdminPermissions.PreContents.Create, L("Permission:Create"));
        preContentsPermission.AddChild(SpiderAdminPermissions.PreContents.Update, L("Permission:Update"));
        preContentsPermission.AddChild(SpiderAdminPermissions.PreContents.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Wraps a key as a LocalizableString bound to SpiderResource, so the text is looked up when it
    /// is shown rather than here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<SpiderResource>(name);
    }
}
