using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Contracts.Verkaufskanaele;

/// <summary>
/// The older management dialog of the Amazon accounts.
/// </summary>
public interface IVerwaltungAmazonDialogController : IVerwaltungDialogController
{
}
