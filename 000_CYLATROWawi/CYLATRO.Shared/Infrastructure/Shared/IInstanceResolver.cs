namespace CYLATRO.Infrastructure.Shared
{
    /// <summary>
    /// Hands out instances: a registered one, or a new one built with its dependencies.
    /// </summary>
    public interface IInstanceResolver
    {
        T GetInstance<T>();

        T CreateInstance<T>();
    }
}
