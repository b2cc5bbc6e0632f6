using System.Collections;

namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// Like INotifyDataErrorInfo, for warnings: per property, or for the whole object with null.
    /// </summary>
    public interface INotifyDataWarningInfo
    {
        event EventHandler<DataWarningsChangedEventArgs> WarningsChanged;

        IEnumerable GetWarnings(string propertyName);
    }
}
