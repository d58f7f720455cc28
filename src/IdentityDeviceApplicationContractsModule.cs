/*
 * Application contracts module for devices. Its body is empty, so it adds only the DependsOn link
 * to the identity contracts and shared device contracts modules.
 */
using Ixtetor.Vcp.Identity;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.IdentityDevice.Shared;

namespace Ixtetor.Vcp.IdentityDevice;

[DependsOn(
    typeof(VcpIdentityApplicationContractsModule),
    typeof(IdentityDeviceSharedApplicationContractsModule)
    )]
public class IdentityDeviceApplicationContractsModule : VcpModule
{

}
