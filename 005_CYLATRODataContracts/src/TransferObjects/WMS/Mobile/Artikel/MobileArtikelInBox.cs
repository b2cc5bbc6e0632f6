/*
 * Adds a current and a total quantity directly to the base article, skipping the stock-info layer,
 * so its copy method copies only the four base fields and these two.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelInBox : MobileArtikelDto
    {
        [DataMember] public double MengeAktuell { get; set; }
        [DataMember] public double MengeInsgesammt { get; set; }


        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            if (mobileArtikelDto is MobileArtikelInBox mobileArtikelInBox)
            {
                MengeAktuell = mobileArtikelInBox.MengeAktuell;
                MengeInsgesammt = mobileArtikelInBox.MengeInsgesammt;
            }
        }
    }
}
