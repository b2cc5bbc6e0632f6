/*
 * Carries a list's previous and new current item to its CurrentItemChanged handlers.
 */
namespace CYLATRO.Wawi.ListView.Contracts
{
    public class CurrentItemChangedEventArgs<T> : EventArgs
    {
        public CurrentItemChangedEventArgs(T oldItem, T newItem)
        {
            OldItem = oldItem;
            NewItem = newItem;
        }

        public T OldItem { get; }

        public T NewItem { get; }
    }
}
