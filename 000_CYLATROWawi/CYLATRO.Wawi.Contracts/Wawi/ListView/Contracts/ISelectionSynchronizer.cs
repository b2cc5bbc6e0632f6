namespace CYLATRO.Wawi.ListView.Contracts
{
    /// <summary>
    /// Moves the selection of a list: the chosen item becomes the current and only selected item.
    /// </summary>
    public interface ISelectionSynchronizer<in T>
    {
        void SelectFirst();

        void SelectLast();

        void Select(T item);
    }
}
