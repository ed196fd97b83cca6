// Stand-in for the localizable string of ABP's Volo.Abp.Localization package, which no registry here
// serves: it names a text of a resource, resolved when it is shown.
using System;

namespace Volo.Abp.Localization;

/// <summary>
/// 本地化文本：资源类型与文本名
/// </summary>
public class LocalizableString
{
    public Type ResourceType { get; }
    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
