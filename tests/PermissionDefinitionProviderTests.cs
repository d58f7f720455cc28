/*
 * Runs the device permission provider against fresh or pre-filled contexts and checks the group it
 * ends in, the permission tree, the required feature and the constant names from GetAll.
 */
using System.Linq;
using Ixtetor.Vcp.Authorization.Permissions;
using Ixtetor.Vcp.Identity.Localization;
using Ixtetor.Vcp.IdentityDevice.GlobalFeatures;
using Ixtetor.Vcp.IdentityDevice.Permissions;
using Ixtetor.Vcp.Localization;
using Xunit;

namespace Ixtetor.Vcp.IdentityDevice.Tests;

public class PermissionDefinitionProviderTests
{
    [Fact]
    public void Define_adds_the_group_with_its_permission_tree()
    {
        var context = new PermissionDefinitionContext();

        new IdentityDevicePermissionDefinitionProvider().Define(context);

        var group = Assert.Single(context.Groups.Values);
        Assert.Equal("VcpIdentity", group.Name);
        Assert.Equal("Permission:IdentityDevice", group.DisplayName.Name);
        // Each child is shown without its parent prefix: "VcpIdentity.Devices" has 19 characters,
        // so Substring(20) turns "VcpIdentity.Devices.Create" into "Create". Child order is
        // checked as well.
        Assert.Equal(
            new[]
            {
                "VcpIdentity.Devices [DeviceManageFeature]: Create Edit Delete Activation",
                "VcpIdentity.DeviceActivations []: Create Edit Delete",
                "VcpIdentity.Settings []: Edit"
            },
            group.Permissions.Select(permission =>
                $"{permission.Name} [{string.Join(" ", permission.RequiredGlobalFeatures.Select(type => type.Name))}]: "
                + string.Join(" ", permission.Children.Select(child => child.Name.Substring(permission.Name.Length + 1)))));
        // The formatted line compares only the type's Name, so this also checks the exact type.
        Assert.Equal(typeof(DeviceManageFeature), group.Permissions[0].RequiredGlobalFeatures.Single());
    }

    [Fact]
    public void Define_reuses_the_group_that_the_identity_module_added()
    {
        var context = new PermissionDefinitionContext();
        // The context's AddGroup throws on a duplicate name, so Define has to reuse this group.
        // Its identity display name must stay unchanged.
        var identityGroup = context.AddGroup("VcpIdentity", LocalizableString.Create<IdentityResource>("Permission:IdentityManagement"));

        new IdentityDevicePermissionDefinitionProvider().Define(context);

        Assert.Same(identityGroup, Assert.Single(context.Groups.Values));
        Assert.Equal(typeof(IdentityResource), identityGroup.DisplayName.ResourceType);
        // The three permissions must come in this order and match each class's Default constant.
        Assert.Equal(
            new[] { IdentityDevicePermissions.Devices.Default, IdentityDevicePermissions.DeviceActivations.Default, IdentityDevicePermissions.Settings.Default },
            identityGroup.Permissions.Select(permission => permission.Name));
    }

    [Fact]
    public void GetAll_returns_every_permission_name_and_not_the_group_name()
    {
        // Sorting ordinally makes the test independent of GetAll's order;
        // "VcpIdentity.DeviceActivations" sorts before "VcpIdentity.Devices" because 'A' sorts
        // before 's'. The group name "VcpIdentity" is not in the list.
        Assert.Equal(
            new[]
            {
                "VcpIdentity.DeviceActivations", "VcpIdentity.DeviceActivations.Create", "VcpIdentity.DeviceActivations.Delete", "VcpIdentity.DeviceActivations.Edit",
                "VcpIdentity.Devices", "VcpIdentity.Devices.Activation", "VcpIdentity.Devices.Create", "VcpIdentity.Devices.Delete", "VcpIdentity.Devices.Edit",
                "VcpIdentity.Settings", "VcpIdentity.Settings.Edit"
            },
            IdentityDevicePermissions.GetAll().OrderBy(name => name, System.StringComparer.Ordinal));
    }
}
