using CYLATRO.Wawi.Contracts.Windows.MessageBox;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;

/// <summary>
/// The messages of a validation, by severity.
/// </summary>
public interface IValidationResult
{
    IEnumerable<IValidationMessage> Errors { get; }

    IEnumerable<IValidationMessage> Warnings { get; }

    IEnumerable<IValidationMessage> Informations { get; }
}
