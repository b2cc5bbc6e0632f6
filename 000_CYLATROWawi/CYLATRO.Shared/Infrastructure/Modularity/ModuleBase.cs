using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Navigation;

namespace CYLATRO.Infrastructure.Modularity
{
    /// <summary>
    /// A module plugs into the program by registering its types when the start configures it.
    /// </summary>
    public abstract class ModuleBase
    {
        public abstract void Configure(ITypeRegistrar ioc);

        public virtual void ConfigureNavigationTargets(INavigationTargetRegistry navigation)
        {
        }
    }
}
