using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Contracts.Verkaufskanaele;

/// <summary>
/// The older management dialog of the POS accounts.
/// </summary>
public interface IVerwaltungCylatroPosDialogController : IVerwaltungDialogController
{
}
