/*
 * Extends the storage-location item with a quantity, the quantity on the location, and the
 * location's name and key. Its copy method fills the inherited fields through the base chain
 * first, then copies its own.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelAufNachschubliste : MobileArtikelAufWarenLagerPlatzItem
    {
        [DataMember] public double Menge { get; set; }
        [DataMember] public double MengeAufLagerplatz { get; set; }
        [DataMember] public string WarenlagerPlatzName { get; set; }
        [DataMember] public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            // If the source is of any less derived type, this block is skipped, so these four
            // fields keep their previous values.
            if (mobileArtikelDto is MobileArtikelAufNachschubliste mobileArtikelAufNachschubliste)
            {
                Menge = mobileArtikelAufNachschubliste.Menge;
                MengeAufLagerplatz = mobileArtikelAufNachschubliste.MengeAufLagerplatz;
                WarenlagerPlatzName = mobileArtikelAufNachschubliste.WarenlagerPlatzName;
                WarenLagerPlatzKey = mobileArtikelAufNachschubliste.WarenLagerPlatzKey;
            }
        }
    }
}
