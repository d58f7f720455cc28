// Stand-in for the Ixtetor.Vcp framework: the identity module's contracts module and its localization resource.
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.Identity
{
    public class VcpIdentityApplicationContractsModule : VcpModule
    {
    }
}

namespace Ixtetor.Vcp.Identity.Localization
{
    public class IdentityResource
    {
    }
}
