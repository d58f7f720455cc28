/*
 * Permission names as constants built from GroupName, with GetAll gathering them by reflection.
 * Constant concatenation is done at compile time, so changing GroupName renames every permission:
 * Devices.Activation is "VcpIdentity.Devices.Activation".
 */
using Ixtetor.Vcp.Reflection;

namespace Ixtetor.Vcp.IdentityDevice.Permissions;

public class IdentityDevicePermissions
{
    /// <summary>
    /// The group is "VcpIdentity", not the remote service name "IdentityDevice".
    /// </summary>
    public const string GroupName = "VcpIdentity";

    /// <summary>
    /// Builds the list by reflection over this type through ReflectionHelper, not from a hand-kept
    /// array.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(IdentityDevicePermissions));
    }

    public static class DeviceActivations
    {
        /// <summary>
        /// Each section starts from its Default name, and its actions append a suffix, e.g.
        /// "VcpIdentity.DeviceActivations.Edit".
        /// </summary>
        public const string Default = GroupName + ".DeviceActivations";
        public const string Edit = Default + ".Edit";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public static class Devices
    {
        public const string Default = GroupName + ".Devices";
        public const string Edit = Default + ".Edit";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
        public const string Activation = Default + ".Activation";
    }

    public static class Settings
    {
        public const string Default = GroupName + ".Settings";
        public const string Edit = Default + ".Edit";
    }
}
