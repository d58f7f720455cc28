/*
 * An empty module with no DependsOn attribute, so the example's loader treats it as a leaf.
 */
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.IdentityDevice.Shared
{
    public class IdentityDeviceSharedApplicationContractsModule : VcpModule
    {

    }
}
