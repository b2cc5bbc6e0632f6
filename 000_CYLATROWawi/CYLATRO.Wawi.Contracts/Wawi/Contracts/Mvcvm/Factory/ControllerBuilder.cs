using CYLATRO.Infrastructure.Ioc;

namespace CYLATRO.Wawi.Contracts.Mvcvm.Factory
{
    /// <summary>
    /// Creates controllers through the program's container.
    /// </summary>
    public static class ControllerBuilder
    {
        public static T CreateControllerOfType<T>() => ObjectExtensions.DefaultDependencyResolver.GetInstance<T>();
    }
}
