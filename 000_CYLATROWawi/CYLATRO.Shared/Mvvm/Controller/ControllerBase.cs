namespace CYLATRO.Mvvm.Controller
{
    /// <summary>
    /// Base of the controllers that show no content of their own and only drive a message or dialog.
    /// </summary>
    public abstract class ControllerBase
    {
    }
}
