namespace CYLATRO.Wawi.Contracts.Mvcvm.Controller
{
    /// <summary>
    /// Marks a content controller whose host header follows the shown content.
    /// </summary>
    public interface IRequestHeaderUpdate
    {
    }
}
