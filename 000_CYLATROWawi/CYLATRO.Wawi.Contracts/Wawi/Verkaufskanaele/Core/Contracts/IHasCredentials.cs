namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

/// <summary>
/// An account that signs in at its channel and can be authenticated.
/// </summary>
public interface IHasCredentials
{
}
