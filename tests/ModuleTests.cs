/*
 * Fixes the contracts module's DependsOn list, in order, since the example's loader visits
 * dependencies in attribute order.
 */
using System.Reflection;
using Ixtetor.Vcp.Identity;
using Ixtetor.Vcp.IdentityDevice.Shared;
using Ixtetor.Vcp.Modularity;
using Xunit;

namespace Ixtetor.Vcp.IdentityDevice.Tests;

public class ModuleTests
{
    [Fact]
    public void Contracts_module_depends_on_the_identity_and_shared_contracts_modules()
    {
        var dependsOn = typeof(IdentityDeviceApplicationContractsModule).GetCustomAttribute<DependsOnAttribute>();

        Assert.Equal(
            new[] { typeof(VcpIdentityApplicationContractsModule), typeof(IdentityDeviceSharedApplicationContractsModule) },
            dependsOn.DependedTypes);
    }
}
