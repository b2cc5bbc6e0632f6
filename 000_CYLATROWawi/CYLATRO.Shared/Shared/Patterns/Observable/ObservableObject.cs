using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CYLATRO.Shared.Patterns.Observable
{
    /// <summary>
    /// Base of the objects that tell their views about changed properties.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Sets the field and raises <see cref="PropertyChanged"/>, if the value differs.</summary>
        /// <returns>Whether the value changed.</returns>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>Hands a differing value to the setter (e.g. of a wrapped model) and raises <see cref="PropertyChanged"/>.</summary>
        /// <returns>Whether the value changed.</returns>
        protected bool Set<T>(Action<T> setter, T oldValue, T newValue, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
            {
                return false;
            }

            setter(newValue);
            RaisePropertyChanged(propertyName);
            return true;
        }

        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>Raises <see cref="PropertyChanged"/> for each name; without names for all properties.</summary>
        public void RaisePropertiesChanged(params string[] propertyNames)
        {
            if (propertyNames == null || propertyNames.Length == 0)
            {
                RaisePropertyChanged(string.Empty);
                return;
            }

            foreach (var propertyName in propertyNames)
            {
                RaisePropertyChanged(propertyName);
            }
        }
    }
}
