/*
 * Adds current and pick-list quantities, a best-before date and a batch number to the stock-info
 * article, and copies them as one step in the chain of AssignValuesFromObject overrides.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelAufWarenLagerPlatzItem : MobileArtikelWithLagerbestandInfoDto
    {
        [DataMember] public double MengeAktuell { get; set; }
        [DataMember] public double MengeAufPickliste { get; set; }
        /// <summary>
        /// Mhd is a non-nullable DateTime, so an item without a date holds default(DateTime), not
        /// null.
        /// </summary>
        [DataMember] public DateTime Mhd { get; set; }
        [DataMember] public string ChargeNummer { get; set; }

        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            // This test is also true for derived sources such as the Nachschubliste item.
            if (mobileArtikelDto is MobileArtikelAufWarenLagerPlatzItem mobileArtikelAufWarenLagerPlatzItem)
            {
                MengeAktuell = mobileArtikelAufWarenLagerPlatzItem.MengeAktuell;
                MengeAufPickliste = mobileArtikelAufWarenLagerPlatzItem.MengeAufPickliste;
                Mhd = mobileArtikelAufWarenLagerPlatzItem.Mhd;
                ChargeNummer = mobileArtikelAufWarenLagerPlatzItem.ChargeNummer;
            }
        }
    }
}
