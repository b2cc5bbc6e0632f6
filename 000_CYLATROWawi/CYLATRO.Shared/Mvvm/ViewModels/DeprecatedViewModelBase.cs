using System.ComponentModel;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// Base of the view models of the older screens; the view asks its validation rules through
    /// <see cref="IDataErrorInfo"/>.
    /// </summary>
    public abstract class DeprecatedViewModelBase : ObservableObject, IDeprecatedViewModel, IDataErrorInfo
    {
        private PropertyValidator _validator;

        protected PropertyValidator Validator => _validator ??= new PropertyValidator(this);

        string IDataErrorInfo.Error => string.Empty;

        string IDataErrorInfo.this[string columnName] => Validator.ValidateProperty(columnName);
    }
}
