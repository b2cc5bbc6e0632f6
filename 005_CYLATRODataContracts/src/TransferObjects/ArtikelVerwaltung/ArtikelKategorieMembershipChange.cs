/*
 * Pairs an article key with a category key through get-only properties fixed by the constructor.
 * Neither argument is checked for null.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public sealed class ArtikelKategorieMembershipChange
    {
        public ArtikelKategorieMembershipChange(ArtikelKey artikelKey, KategorieKey kategorieKey)
        {
            ArtikelKey = artikelKey;
            KategorieKey = kategorieKey;
        }

        public KategorieKey KategorieKey { get; }

        public ArtikelKey ArtikelKey { get; }             
    }
}
