/*
 * Carries the name of the property whose warnings changed, for WarningsChanged handlers.
 */
namespace CYLATRO.Mvvm.Validation
{
    public class DataWarningsChangedEventArgs : EventArgs
    {
        public DataWarningsChangedEventArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
