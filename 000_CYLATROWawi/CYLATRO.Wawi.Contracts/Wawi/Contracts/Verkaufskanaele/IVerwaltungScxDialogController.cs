using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Contracts.Verkaufskanaele;

/// <summary>
/// The older management dialog of the SCX accounts.
/// </summary>
public interface IVerwaltungScxDialogController : IVerwaltungDialogController
{
}
