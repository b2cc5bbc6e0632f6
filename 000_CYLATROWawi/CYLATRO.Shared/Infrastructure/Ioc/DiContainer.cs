namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// The program's container, where no object is at hand to ask (see <see cref="ObjectExtensions"/>).
    /// </summary>
    public static class DiContainer
    {
        public static IDependencyResolver Instance => ObjectExtensions.DefaultDependencyResolver;
    }
}
