namespace CYLATRO.Wawi.ListView.Contracts
{
    /// <summary>
    /// A list controller that keeps the user's current column layout under the layout key it loaded.
    /// </summary>
    public interface ISaveListLayoutController
    {
        void SaveCurrentListLayout();
    }
}
