namespace cylatroDatabase.classes.virtualDBClasses
{
    /// <summary>
    /// A sales order (Verkauf.tAuftrag) as the dispatcher tells about it.
    /// </summary>
    public class DispatchableAuftrag
    {
        public DispatchableAuftrag(int kAuftrag)
        {
            Key = kAuftrag;
        }

        public int Key { get; }
    }
}
