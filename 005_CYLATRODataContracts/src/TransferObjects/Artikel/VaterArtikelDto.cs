/*
 * Pairs an ArtikelKey with the IstVaterArtikel flag for that article.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel
{
	public class VaterArtikelDto
	{
		public ArtikelKey ArtikelKey { get; set; }

		public bool IstVaterArtikel { get; set; }
	}
}
