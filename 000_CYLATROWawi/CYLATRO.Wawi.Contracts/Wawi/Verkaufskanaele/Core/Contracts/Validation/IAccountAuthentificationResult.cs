namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;

/// <summary>
/// The result of authenticating an account at its channel.
/// </summary>
public interface IAccountAuthentificationResult : IValidationResult
{
    bool HasErrors { get; }

    bool HasWarnings { get; }

    bool HasInformations { get; }
}
