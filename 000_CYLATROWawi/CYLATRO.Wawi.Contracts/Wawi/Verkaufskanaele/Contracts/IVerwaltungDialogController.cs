using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.Verkaufskanaele.Contracts;

/// <summary>
/// The management dialog of one channel type; the module registers one per type, keyed by the
/// type's name.
/// </summary>
public interface IVerwaltungDialogController : IDialogController
{
}
