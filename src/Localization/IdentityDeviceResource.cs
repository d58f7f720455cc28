/*
 * An empty class whose type the tests expect on every permission display name.
 */
namespace Ixtetor.Vcp.IdentityDevice.Localization;

public class IdentityDeviceResource
{

}
