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

        /// <summary>An item of the value (named by the value), e.g. for a selection read from a stored value.</summary>
        public static implicit operator ComboBoxItemViewModel<T>(T value) => new(value?.ToString(), value);
    }
}
