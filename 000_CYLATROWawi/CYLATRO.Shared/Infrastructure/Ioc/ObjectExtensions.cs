using CYLATRO.Infrastructure.Ioc.Interfaces;
using CYLATRO.Infrastructure.Shared;

namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// Reaches the program's dependency resolver from any object; the start sets it once.
    /// </summary>
    public static class ObjectExtensions
    {
        public static IDependencyResolver DefaultDependencyResolver { get; set; }

        public static IDependencyResolver GetDependencyResolver(this object source) => DefaultDependencyResolver;

        public static IInstanceResolver GetInstanceResolver(this object source) => new InstanceResolver(DefaultDependencyResolver);

        public static ITypeFactory GetTypeFactory(this object source) => new InstanceResolver(DefaultDependencyResolver);
    }
}
