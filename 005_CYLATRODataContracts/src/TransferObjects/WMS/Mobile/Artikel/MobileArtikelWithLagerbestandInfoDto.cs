/*
 * Adds stock-handling flags and a factor to the base article. It is the parent of the
 * storage-location, order, inventory, warehoused and condition article types, and its override is
 * reached through the base calls of the overrides below it.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelWithLagerbestandInfoDto : MobileArtikelDto
    {
        [DataMember] public bool IsChargeArtikel { get; set; }
        [DataMember] public bool IsMhdArtikel { get; set; }
        /// <summary>
        /// Aktiv is copied by AssignValuesFromObject in the same way as the flags around it.
        /// </summary>
        public bool Aktiv { get; set; }
        [DataMember] public double Faktor { get; set; }
        [DataMember] public bool IsTeilbar { get; set; }
        [DataMember] public bool IsLagerArtikel { get; set; }
        [DataMember] public bool IsSeriennummerverfolgung { get; set; }

        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            // Example: copying from a MobileArtikelInBox copies only the base fields, because
            // InBox does not derive from this class and the test fails.
            if (mobileArtikelDto is MobileArtikelWithLagerbestandInfoDto mobileArtikelWithLagerbestandInfoDto)
            {
                IsChargeArtikel = mobileArtikelWithLagerbestandInfoDto.IsChargeArtikel;
                IsMhdArtikel = mobileArtikelWithLagerbestandInfoDto.IsMhdArtikel;
                Aktiv = mobileArtikelWithLagerbestandInfoDto.Aktiv;
                Faktor = mobileArtikelWithLagerbestandInfoDto.Faktor;
                IsTeilbar = mobileArtikelWithLagerbestandInfoDto.IsTeilbar;
                IsLagerArtikel = mobileArtikelWithLagerbestandInfoDto.IsLagerArtikel;
                IsSeriennummerverfolgung = mobileArtikelWithLagerbestandInfoDto.IsSeriennummerverfolgung;
            }
        }
    }
}
