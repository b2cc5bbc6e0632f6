namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// An entry of a combo box: the text shown and the value it stands for.
    /// </summary>
    public class ComboBoxItemViewModel<T>
    {
        public ComboBoxItemViewModel(string displayName, T value)
        {
            DisplayName = displayName;
            Value = value;
        }

        public string DisplayName { get; }

        public T Value { get; }

        public override string ToString() => DisplayName;

        /// <summary>Items of the same value are equal, so a selection read from a stored value finds its entry in the list.</summary>
        public override bool Equals(object obj) => obj is ComboBoxItemViewModel<T> other && EqualityComparer<T>.Default.Equals(Value, other.Value);

        public override int GetHashCode() => EqualityComparer<T>.Default.GetHashCode(Value);

        /// <summary>An item of the value (named by the value), e.g. for a selection read from a stored value.</summary>
        public static implicit operator ComboBoxItemViewModel<T>(T value) => new(value?.ToString(), value);
    }
}
