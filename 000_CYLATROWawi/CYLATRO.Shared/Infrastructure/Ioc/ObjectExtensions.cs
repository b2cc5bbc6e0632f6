namespace CYLATRO.Infrastructure.Ioc
{
    /// <summary>
    /// Reaches the program's dependency resolver from any object; the start sets it once.
    /// </summary>
    public static class ObjectExtensions
    {
        public static IDependencyResolver DefaultDependencyResolver { get; set; }

        public static IDependencyResolver GetDependencyResolver(this object source) => DefaultDependencyResolver;
    }
}
