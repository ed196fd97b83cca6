// Stand-in for the permission definitions of ABP's Volo.Abp.Authorization package, which no registry
// here serves: groups, permissions and their children, defined by providers and read by name.
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// 权限定义提供者
/// </summary>
public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
}

/// <summary>
/// 权限组
/// </summary>
public class PermissionGroupDefinition
{
    public string Name { get; }
    public LocalizableString DisplayName { get; }
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName)
    {
        var permission = new PermissionDefinition(name, displayName);
        Permissions.Add(permission);
        return permission;
    }
}

/// <summary>
/// 权限，子权限只随父权限授予
/// </summary>
public class PermissionDefinition
{
    public string Name { get; }
    public LocalizableString DisplayName { get; }
    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName)
    {
        var child = new PermissionDefinition(name, displayName);
        Children.Add(child);
        return child;
    }
}

/// <summary>
/// 找到已加载模块中的全部提供者，定义一次，按名称读取组与权限
/// </summary>
public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
{
    private readonly Dictionary<string, PermissionGroupDefinition> _groups = new();
    private readonly Dictionary<string, PermissionDefinition> _permissions = new();

    public PermissionDefinitionManager(IModuleContainer moduleContainer)
    {
        var providerTypes = moduleContainer.Modules
            .SelectMany(module => module.AllAssemblies)
            .Distinct()
            .SelectMany(assembly => assembly.GetTypes())
            .Where(type => type.IsSubclassOf(typeof(PermissionDefinitionProvider)) && !type.IsAbstract);
        // In this stub, providers are found by scanning module assemblies and built with
        // Activator, so they need a public parameterless constructor, and only Define runs. ABP
        // instead resolves the providers listed in its permission options from dependency
        // injection.
        foreach (var providerType in providerTypes)
        {
            ((PermissionDefinitionProvider)Activator.CreateInstance(providerType)!).Define(this);
        }

        var pending = new Stack<PermissionDefinition>(_groups.Values.SelectMany(group => group.Permissions));
        while (pending.Count > 0)
        {
            var permission = pending.Pop();
            if (!_permissions.TryAdd(permission.Name, permission))
            {
                throw new AbpException($"There is already an existing permission with name: {permission.Name}");
            }
            permission.Children.ForEach(pending.Push);
        }
    }

    PermissionGroupDefinition IPermissionDefinitionContext.AddGroup(string name, LocalizableString displayName)
    {
        if (_groups.ContainsKey(name))
        {
            throw new AbpException($"There is already an existing permission group with name: {name}");
        }
        return _groups[name] = new PermissionGroupDefinition(name, displayName);
    }

    public PermissionGroupDefinition GetGroup(string name)
    {
        return _groups[name];
    }

    /// <summary>
    /// An undefined name throws KeyNotFoundException from the dictionary in this stub, whereas
    /// ABP's manager throws an AbpException that names the permission.
    /// </summary>
    public PermissionDefinition Get(string name)
    {
        return _permissions[name];
    }
}
