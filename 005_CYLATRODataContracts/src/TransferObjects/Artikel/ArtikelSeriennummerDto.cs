/*
 * Plain carrier that pairs an article key and article number with one serial number string. It has
 * no data contract attributes.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel
{
    public class ArtikelSeriennummerDto
    {
        public ArtikelKey ArtikelKey { get; set; }
        public string Artikelnummer { get; set; }
        public string Artikelseriennummer { get; set; }
    }
}
