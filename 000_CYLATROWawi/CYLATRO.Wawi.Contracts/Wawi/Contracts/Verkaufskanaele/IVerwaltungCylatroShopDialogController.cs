using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Contracts.Verkaufskanaele;

/// <summary>
/// The older management dialog of the Webshop accounts.
/// </summary>
public interface IVerwaltungCylatroShopDialogController : IVerwaltungDialogController
{
}
