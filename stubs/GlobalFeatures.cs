// Stand-in for the Ixtetor.Vcp framework: marks a permission as available only while global features are on.
using System;
using Ixtetor.Vcp.Authorization.Permissions;

namespace Ixtetor.Vcp.GlobalFeatures
{
    public static class PermissionDefinitionGlobalFeatureExtensions
    {
        public static PermissionDefinition RequireGlobalFeatures(this PermissionDefinition permission, params Type[] globalFeatureTypes)
        {
            permission.RequiredGlobalFeatures.AddRange(globalFeatureTypes);
            return permission;
        }
    }
}
