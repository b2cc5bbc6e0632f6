/*
 * Wraps one Unity container for both registering and resolving. The constructor registers the
 * object itself under both interfaces, so a resolved type that asks for ITypeRegistrar or
 * IDependencyResolver gets this same object.
 */
using Unity;

namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// The program's container: <see cref="ITypeRegistrar"/> and <see cref="IDependencyResolver"/> over Unity.
    /// Every registration is transient but for instances.
    /// </summary>
    public sealed class UnityTypeRegistrar : ITypeRegistrar, IDependencyResolver
    {
        private readonly IUnityContainer container = new UnityContainer();

        public UnityTypeRegistrar()
        {
            container.RegisterInstance<ITypeRegistrar>(this);
            container.RegisterInstance<IDependencyResolver>(this);
        }

        public void RegisterType<T>() => container.RegisterType<T>();

        public void RegisterType<TFrom, TTo>(string name = null) where TTo : TFrom => container.RegisterType<TFrom, TTo>(name);

        public void RegisterInstance<T>(T instance) => container.RegisterInstance(instance);

        public void RegisterType(Type from, Type to, string name = null) => container.RegisterType(from, to, name);

        public T GetInstance<T>() => container.Resolve<T>();

        public T GetInstance<T>(string name) => container.Resolve<T>(name);

        public bool TryGetInstance<T>(out T instance)
        {
            // Checks registration first, so an unregistered type yields false and default instead
            // of a resolve attempt. A concrete class that was never registered counts as missing
            // here, though Unity's Resolve in GetInstance could still build it.
            var registered = container.IsRegistered<T>();
            instance = registered ? container.Resolve<T>() : default;
            return registered;
        }
    }
}
