/*
 * Carries an article number with a double factor and an integer type id, with no key and no copy
 * method.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelSpeicherMitFaktorDto
    {
        [DataMember] public string Nummer { get; set; }
        [DataMember] public double Faktor { get; set; }
        [DataMember] public int TypeId { get; set; }
    }
}
