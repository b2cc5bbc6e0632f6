/*
 * Adds a current quantity, a storage location name and a total quantity to the stock-info article,
 * and copies them after the inherited fields.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelWarehousedDto : MobileArtikelWithLagerbestandInfoDto
    {
        [DataMember] public double MengeAktuell { get; set; }
        [DataMember] public string LagerPlatzName { get; set; }
        [DataMember] public double MengeGesammt { get; set; }

        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            // Only a source of this type or a subtype passes this test, so other stock-info
            // articles leave these three fields unchanged.
            if (mobileArtikelDto is MobileArtikelWarehousedDto mobileArtikelWarehousedDto)
            {
                MengeAktuell = mobileArtikelWarehousedDto.MengeAktuell;
                LagerPlatzName = mobileArtikelWarehousedDto.LagerPlatzName;
                MengeGesammt = mobileArtikelWarehousedDto.MengeGesammt;
            }
        }
    }
}
