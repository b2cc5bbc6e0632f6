/*
 * Contract for a shop entry with read-write selected and default flags.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
	public interface ICheckboxShopViewModel
	{
		bool Selected { get; set; }
		bool IsDefault { get; set; }
	}
}
