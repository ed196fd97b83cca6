/*
 * Holds the admin permission names as constants built by string concatenation from GroupName, for
 * example SourceSites.Update = "Spider.Admin.SourceSites.Update".
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.Spider.Permissions;

public class SpiderAdminPermissions
{
    public const string GroupName = "Spider.Admin";

    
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
    

    /// <summary>
    /// Collects the public constants of this class and its nested classes, GroupName included,
    /// which gives 9 strings: the group name plus four from each nested class.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(SpiderAdminPermissions));
    }
}
