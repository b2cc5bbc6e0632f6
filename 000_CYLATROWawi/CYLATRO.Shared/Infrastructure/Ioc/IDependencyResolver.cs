namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// Resolves the registered types; a keyed registration is resolved by its name.
    /// </summary>
    public interface IDependencyResolver
    {
        T GetInstance<T>();

        T GetInstance<T>(string name);

        bool TryGetInstance<T>(out T instance);
    }
}
