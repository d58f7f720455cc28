/*
 * Mobile has the value 0, so an unset device type reads as Mobile.
 */
namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public enum DeviceType
    {
        Mobile,
        Tablet,
        Desktop
    }
}
