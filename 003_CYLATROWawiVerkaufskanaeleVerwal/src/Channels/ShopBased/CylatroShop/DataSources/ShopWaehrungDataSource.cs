/*
 * Turns the currencies of the current shop account, as exposed by the base class, into currency
 * view models.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.DataSources;

internal class ShopWaehrungDataSource : SimpleAccountDataSource<IShopAccount, CurrencyViewModel>
{
	public ShopWaehrungDataSource(Func<IShopAccount?> getAccountFunction)
		: base(getAccountFunction)
	{
	}

	/// <summary>
	/// Returns an empty sequence when there is no account or no currency list. Select is lazy, so
	/// view models are only created when the result is enumerated.
	/// </summary>
	protected override IEnumerable<CurrencyViewModel> OnFetchData()
		=> CurrentAccount?.Waehrungen?.Select(item => new CurrencyViewModel(item))
			?? [];
}
