namespace CYLATRO.Infrastructure.Ioc.Interfaces
{
    /// <summary>
    /// Creates instances of (registered or concrete) types with their dependencies.
    /// </summary>
    public interface ITypeFactory
    {
        T CreateInstance<T>();
    }
}
