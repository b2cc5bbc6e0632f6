namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    /// <summary>
    /// A selectable entry (key and name) whose key and name can still be set after creation
    /// </summary>
    public class KeyNameViewModel<TKey>
    {
        public KeyNameViewModel(TKey key, string name)
        {
            Key = key;
            Name = name;
        }

        public TKey Key { get; set; }

        public string Name { get; set; }
    }
}
