/*
 * Carries the name of the property whose hints changed, for HintsChanged handlers.
 */
namespace CYLATRO.Mvvm.Validation
{
    public class DataHintsChangedEventArgs : EventArgs
    {
        public DataHintsChangedEventArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
