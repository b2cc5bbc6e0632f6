namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// A rule that checks the properties of an object; it returns the error text of a property, or
    /// <see cref="ValidationConstants.NoError"/>.
    /// </summary>
    public abstract class ValidationRuleBase<T>
    {
        public abstract string ValidateProperty(T validationObject, string propertyName);
    }
}
