namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// What a module sees of the program's container: it registers its types, optionally under a key
    /// (the keyed registrations of one interface are told apart by that name).
    /// </summary>
    public interface ITypeRegistrar
    {
        void RegisterType<T>();

        void RegisterType<TFrom, TTo>(string name = null) where TTo : TFrom;

        void RegisterInstance<T>(T instance);

        /// <summary>Registers by type objects, e.g. an open generic implementation of an open generic interface.</summary>
        void RegisterType(Type from, Type to, string name = null);
    }
}
