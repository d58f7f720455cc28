// Stand-in for the Ixtetor.Vcp framework: the module base class and the attribute that names a module's dependencies.
using System;

namespace Ixtetor.Vcp.Modularity
{
    public abstract class VcpModule
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DependsOnAttribute : Attribute
    {
        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }

        public Type[] DependedTypes { get; }
    }
}
