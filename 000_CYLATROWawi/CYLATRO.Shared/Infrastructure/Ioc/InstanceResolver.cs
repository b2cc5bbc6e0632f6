/*
 * Serves both IInstanceResolver and ITypeFactory from one IDependencyResolver; GetInstance and
 * CreateInstance resolve through it alike.
 */
using CYLATRO.Infrastructure.Ioc.Interfaces;
using CYLATRO.Infrastructure.Shared;

namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// Resolves instances from the program's dependency resolver.
    /// </summary>
    public class InstanceResolver : IInstanceResolver, ITypeFactory
    {
        private readonly IDependencyResolver _resolver;

        /// <summary>
        /// Takes the default resolver as it stands when constructed, so a later change of
        /// DefaultDependencyResolver doesn't reach this instance.
        /// </summary>
        public InstanceResolver()
            : this(ObjectExtensions.DefaultDependencyResolver)
        {
        }

        public InstanceResolver(IDependencyResolver resolver)
        {
            _resolver = resolver;
        }

        public T GetInstance<T>() => _resolver.GetInstance<T>();

        public T CreateInstance<T>() => _resolver.GetInstance<T>();
    }
}
