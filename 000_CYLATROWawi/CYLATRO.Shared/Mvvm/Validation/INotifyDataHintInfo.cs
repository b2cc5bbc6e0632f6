using System.Collections;

namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// Like INotifyDataErrorInfo, for hints: per property, or for the whole object with null.
    /// </summary>
    public interface INotifyDataHintInfo
    {
        event EventHandler<DataHintsChangedEventArgs> HintsChanged;

        IEnumerable GetHints(string propertyName);
    }
}
