/*
 * String constants naming the remote service and the module.
 */
namespace Ixtetor.Vcp.IdentityDevice;

public class IdentityDeviceRemoteServiceConsts
{
    public const string RemoteServiceName = "IdentityDevice";
    public const string ModuleName = "identity-device";
}
