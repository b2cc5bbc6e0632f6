namespace CYLATRO.Infrastructure.Navigation
{
    /// <summary>
    /// Where a module would register its navigation targets; no module of this program registers any.
    /// </summary>
    public interface INavigationTargetRegistry
    {
    }
}
