// Stand-in for the Ixtetor.Vcp framework: permission groups and permissions as providers define them.
using System;
using System.Collections.Generic;
using Ixtetor.Vcp.Localization;

namespace Ixtetor.Vcp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition GetGroupOrNull(string name);

        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition GetGroupOrNull(string name)
        {
            return Groups.GetValueOrDefault(name);
        }

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
        {
            if (Groups.ContainsKey(name))
            {
                throw new InvalidOperationException($"There is already a permission group named {name}.");
            }

            return Groups[name] = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
        }
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
        {
            var permission = new PermissionDefinition { Name = name, DisplayName = displayName };
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Children { get; } = new();

        public List<Type> RequiredGlobalFeatures { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
        {
            var child = new PermissionDefinition { Name = name, DisplayName = displayName };
            Children.Add(child);
            return child;
        }
    }
}
