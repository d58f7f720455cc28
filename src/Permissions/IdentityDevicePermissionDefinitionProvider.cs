/*
 * Registers the permission tree for devices, activations and settings in one group. The group is
 * looked up first and added only if absent, so a group already defined under the same name is
 * reused, not defined twice. Each parent gets children named by IdentityDevicePermissions
 * constants, and all display text goes through L. Only the devices parent is tied to a global
 * feature.
 */
using Ixtetor.Vcp.Authorization.Permissions;
using Ixtetor.Vcp.GlobalFeatures;
using Ixtetor.Vcp.Identity.Localization;
using Ixtetor.Vcp.IdentityDevice.GlobalFeatures;
using Ixtetor.Vcp.IdentityDevice.Localization;
using Ixtetor.Vcp.Localization;

namespace Ixtetor.Vcp.IdentityDevice.Permissions;

public class IdentityDevicePermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // GetGroupOrNull returning null is the only case that triggers AddGroup.
        var vcpIdentityGroup = context.GetGroupOrNull(IdentityDevicePermissions.GroupName) ?? context.AddGroup(
            IdentityDevicePermissions.GroupName,
            L("Permission:IdentityDevice"));

        // RequireGlobalFeatures is attached to Devices.Default alone; the activations and settings
        // parents below carry no such requirement.
        var devices = vcpIdentityGroup.AddPermission(
                IdentityDevicePermissions.Devices.Default,
                L("Permission:DeviceManagement"))
            .RequireGlobalFeatures(typeof(DeviceManageFeature));

        // Child names extend the parent, e.g. "VcpIdentity.Devices.Create". The display keys
        // "Permission:Create", "Permission:Edit" and "Permission:Delete" are reused under each
        // parent.
        devices.AddChild(IdentityDevicePermissions.Devices.Create, L("Permission:Create"));
        devices.AddChild(IdentityDevicePermissions.Devices.Edit, L("Permission:Edit"));
        devices.AddChild(IdentityDevicePermissions.Devices.Delete, L("Permission:Delete"));
        devices.AddChild(IdentityDevicePermissions.Devices.Activation, L("Permission:Activation"));

        var activations = vcpIdentityGroup.AddPermission(
            IdentityDevicePermissions.DeviceActivations.Default,
            L("Permission:DeviceActivations"));

        activations.AddChild(IdentityDevicePermissions.DeviceActivations.Create, L("Permission:Create"));
        activations.AddChild(IdentityDevicePermissions.DeviceActivations.Edit, L("Permission:Edit"));
        activations.AddChild(IdentityDevicePermissions.DeviceActivations.Delete, L("Permission:Delete"));

        var settings = vcpIdentityGroup.AddPermission(
            IdentityDevicePermissions.Settings.Default,
            L("Permission:Settings"));

        settings.AddChild(IdentityDevicePermissions.Settings.Edit, L("Permission:Edit"));
    }

    /// <summary>
    /// Every display key in Define is bound to IdentityDeviceResource through this helper.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<IdentityDeviceResource>(name);
    }
}
