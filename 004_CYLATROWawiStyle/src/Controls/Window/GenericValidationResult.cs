/*
 * Immutable validation result that carries a message and a result type; HasErrors is true for
 * every instance, whatever the type.
 */
using CYLATRO.Mvvm.Validation;

namespace CYLATRO.Wawi.Style.Controls.Window;

internal class GenericValidationResult : IValidationResult
{
    public GenericValidationResult(string message, ValidationResultType validationResultType)
    {
        Message            = message;
        ValidationResultType = validationResultType;
        HasErrors           = true;
    }

    public string Message { get; }

    public ValidationResultType ValidationResultType { get; }

    public bool HasErrors { get; }
}
