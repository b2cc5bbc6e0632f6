/*
 * Pairs an article key with thumbnail image bytes. The array reference is stored and returned as
 * is.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public class ArtikelHoverInformationDto
    {
        public ArtikelKey ArtikelKey { get; set; }
        public byte[] ArtikelBildThumbnail { get; set; }
    }
}
