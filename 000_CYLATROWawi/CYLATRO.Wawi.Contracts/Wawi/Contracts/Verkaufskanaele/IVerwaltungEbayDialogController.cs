using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Contracts.Verkaufskanaele;

/// <summary>
/// The older management dialog of the eBay accounts.
/// </summary>
public interface IVerwaltungEbayDialogController : IVerwaltungDialogController
{
}
