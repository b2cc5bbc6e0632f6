using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    /// <summary>
    /// Dto um Artkel nach der Barcode-Suche zu Speichern
    /// DTO fir New Stock location Speichern A-0506
    /// </summary>
    public class MobileArtikelSpeicherMitMhdChargeDto
    {

        [DataMember] public string Nummer { get; set; }
        [DataMember] public bool IsChargeArtikel { get; set; } = false;
        [DataMember] public bool IsMhdArtikel { get; set; } = false;
        [DataMember] public double Faktor { get; set; }
    }
}
