/*
 * Maps a Positionstyp to its description text from TransferObjectsResources, with an overload that
 * returns the Artikelkonfiguration text whenever the position is a configuration article. Each
 * listed enum member has its own resource entry. Any value without a case, including an undefined
 * numeric cast, falls back to the Unbekannt text.
 */
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
	public static class PositionstypExtensions
	{
		/// <summary>
		/// The flag takes precedence over the type: with istKonfigurationsartikel true, even
		/// Positionstyp.Freiposition yields the Artikelkonfiguration text.
		/// </summary>
		public static string GetBeschreibung(this Positionstyp positionstyp, bool istKonfigurationsartikel)
		{
			return istKonfigurationsartikel ? TransferObjectsResources.Positionstyp_Artikelkonfiguration : positionstyp.GetBeschreibung();
		}

		public static string GetBeschreibung(this Positionstyp positionstyp)
		{
			// A new Positionstyp member needs both a case here and a matching resource entry, or
			// it is shown with the Unbekannt text.
			switch (positionstyp)
			{
				case Positionstyp.Freiposition:
					return TransferObjectsResources.Positionstyp_Freiposition;
				case Positionstyp.Artikel:
					return TransferObjectsResources.Positionstyp_Artikel;
				case Positionstyp.Versandposition:
					return TransferObjectsResources.Positionstyp_Versandposition;
				case Positionstyp.Kupon:
					return TransferObjectsResources.Positionstyp_Kupon;
				case Positionstyp.Gutschein:
					return TransferObjectsResources.Positionstyp_Gutschein;
				case Positionstyp.Zahlungsart:
					return TransferObjectsResources.Positionstyp_Zahlungsart;
				case Positionstyp.Versandzuschlag:
					return TransferObjectsResources.Positionstyp_Versandzuschlag;
				case Positionstyp.Neukundenkupon:
					return TransferObjectsResources.Positionstyp_Neukundenkupon;
				case Positionstyp.Nachnahmegebuehr:
					return TransferObjectsResources.Positionstyp_Nachnahmegebuehr;
				case Positionstyp.VersandzuschlagArtikel:
					return TransferObjectsResources.Positionstyp_VersandzuschlagArtikel;
				case Positionstyp.Geschenkverpackung:
					return TransferObjectsResources.Positionstyp_Geschenkverpackung;
				case Positionstyp.Gratisgeschenk:
					return TransferObjectsResources.Positionstyp_Gratisgeschenk;
				case Positionstyp.TrustedShops:
					return TransferObjectsResources.Positionstyp_TrustedShops;
				case Positionstyp.Zinsaufschlag:
					return TransferObjectsResources.Positionstyp_Zinsaufschlag;
				case Positionstyp.Bearbeitungsgebuehr:
					return TransferObjectsResources.Positionstyp_Bearbeitungsgebuehr;
				case Positionstyp.Karton:
					return TransferObjectsResources.Positionstyp_Karton;
				case Positionstyp.Retoure:
					return TransferObjectsResources.Positionstyp_Retoure;
				case Positionstyp.Mehrzweckgutschein:
					return TransferObjectsResources.Positionstyp_Mehrzweckgutschein;
				case Positionstyp.MehrzweckgutscheinDigital:
					return TransferObjectsResources.Positionstyp_MehrzweckgutscheinDigital;
				case Positionstyp.Einzweckgutschein:
					return TransferObjectsResources.Positionstyp_Einzweckgutschein;
				case Positionstyp.EinzweckgutscheinDigital:
					return TransferObjectsResources.Positionstyp_EinzweckgutscheinDigital;
				case Positionstyp.EinzweckgutscheinEinloesung:
					return TransferObjectsResources.Positionstyp_EinzweckgutscheinEinloesung;
				// Reached for enum values without a case, e.g. (Positionstyp)999, because a C#
				// enum variable can hold any value of its underlying type.
				default:
					return TransferObjectsResources.Positionstyp_Unbekannt;
			}
		}
	}
}
