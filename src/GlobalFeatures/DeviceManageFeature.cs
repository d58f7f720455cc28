/*
 * An empty class that serves only as a type, listed as a required global feature.
 */
namespace Ixtetor.Vcp.IdentityDevice.GlobalFeatures;

public class DeviceManageFeature
{

}
