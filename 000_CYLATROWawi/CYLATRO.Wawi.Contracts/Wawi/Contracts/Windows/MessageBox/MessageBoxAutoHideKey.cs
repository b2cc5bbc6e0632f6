/*
 * Wraps a message name as a value: keys with the same text, compared ordinally, are equal and hash
 * alike.
 */
namespace CYLATRO.Wawi.Contracts.Windows.MessageBox
{
    /// <summary>
    /// Names a message whose hiding is remembered.
    /// </summary>
    public sealed class MessageBoxAutoHideKey : IEquatable<MessageBoxAutoHideKey>
    {
        public MessageBoxAutoHideKey(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public bool Equals(MessageBoxAutoHideKey other) => other != null && Key == other.Key;

        public override bool Equals(object obj) => Equals(obj as MessageBoxAutoHideKey);

        /// <summary>
        /// Null text hashes to 0, matching two null-text keys being equal.
        /// </summary>
        public override int GetHashCode() => Key?.GetHashCode() ?? 0;

        public override string ToString() => Key;
    }
}
