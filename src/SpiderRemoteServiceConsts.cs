/*
 * Names used to expose the module remotely: the "Spider" service name and the lowercase "spider"
 * module name.
 */
namespace QuaviNia.XTime.Spider;

public class SpiderRemoteServiceConsts
{
    public const string RemoteServiceName = "Spider";
    public const string ModuleName = "spider";
}
