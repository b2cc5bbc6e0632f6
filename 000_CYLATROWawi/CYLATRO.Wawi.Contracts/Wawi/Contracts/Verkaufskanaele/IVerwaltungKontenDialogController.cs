using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Contracts.Verkaufskanaele;

/// <summary>
/// The older management dialog of the Konten accounts.
/// </summary>
public interface IVerwaltungKontenDialogController : IVerwaltungDialogController
{
}
