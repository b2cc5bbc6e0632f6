/*
 * Carries an article key and number with two flags, child article and stock active; it does not
 * derive from MobileArtikelDto.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelForZustandDto
    {
        [DataMember] public ArtikelKey ArtikelKey { get; set; }

        [DataMember] public string Nummer { get; set; }

        [DataMember] public bool IstKindArtikel { get; set; }

        [DataMember] public bool IstLagerAktiv { get; set; }
    }
}
