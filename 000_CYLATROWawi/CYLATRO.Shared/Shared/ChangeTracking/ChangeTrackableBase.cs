using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Shared.ChangeTracking
{
    /// <summary>
    /// Base of the edit models that hand changed values on to the object they edit and tell their
    /// views about the change.
    /// </summary>
    public abstract class ChangeTrackableBase : ObservableObject
    {
    }
}
