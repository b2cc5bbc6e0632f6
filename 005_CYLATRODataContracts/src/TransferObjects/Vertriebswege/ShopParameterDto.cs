/*
 * Mutable bag of six integer counts and sizes for a shop; all default to 0, and none is validated.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Vertriebswege
{
	public class ShopParameterDto
	{
		public int AnzahlDateien { get; set; }
		public int AnzahlArtikelQuickSync { get; set; }
		public int AnzahlBilder { get; set; }
		public int AnzahlBestellungen { get; set; }
		public int ArchivGroesse { get; set; }
		public int BildArchivGroesse { get; set; }
	}
}
