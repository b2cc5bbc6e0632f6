using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// A customer group of the shop; the replacement group takes its customers when it is dropped.
/// </summary>
public interface IShopAccountKundengruppe : IShopAccountKeyValueBase<KundenGruppeKey>
{
    KundenGruppeKey ErsatzKundenGruppeKey { get; set; }
}
