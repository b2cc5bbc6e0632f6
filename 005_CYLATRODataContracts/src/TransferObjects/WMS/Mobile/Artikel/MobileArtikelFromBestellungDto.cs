/*
 * Adds ordered and delivered quantities to the stock-info article.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelFromBestellungDto : MobileArtikelWithLagerbestandInfoDto
    {
        [DataMember] public double Menge { get; set; }
        [DataMember] public double MengeGeliefert { get; set; }

        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            // Example: given a plain MobileArtikelWithLagerbestandInfoDto, the base fields and
            // stock flags are copied, this test fails, and Menge and MengeGeliefert stay as they
            // were.
            if (mobileArtikelDto is MobileArtikelFromBestellungDto mobileArtikelFromBestellungDto)
            {
                Menge = mobileArtikelFromBestellungDto.Menge;
                MengeGeliefert = mobileArtikelFromBestellungDto.MengeGeliefert;
            }
        }
    }
}
