/*
 * Permission name constants for the "Spider" group. Each nested class builds its names from
 * GroupName, for example PreContentInfos.Delete = "Spider.PreContentInfos.Delete". These are the
 * names SpiderPermissionDefinitionProvider registers.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.Spider.Permissions;

public class SpiderPermissions
{
    public const string GroupName = "Spider";

    
    public class SourceSites
    {
        public const string Default = GroupName + ".SourceSites";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    

    public class PreContents
    {
        public const string Default = GroupName + ".PreContents";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    

    public class PreContentInfos
    {
        public const string Default = GroupName + ".PreContentInfos";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    

    /// <summary>
    /// Returns 13 strings: GroupName itself plus four names from each of the three nested classes.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(SpiderPermissions));
    }
}
