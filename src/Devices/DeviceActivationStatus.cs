/*
 * Pending has the value 0, so a field that is never set holds Pending.
 */
namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public enum DeviceActivationStatus
    {
        Pending,
        Activated,
        Rejected
    }
}
