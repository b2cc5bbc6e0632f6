/*
 * Adds a current quantity, a best-before date, a batch number, an error resource string, an error
 * text and a list of ambiguous articles to the stock-info article.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelInventurDto : MobileArtikelWithLagerbestandInfoDto
    {
        [DataMember] public double MengeAktuell { get; set; }
        [DataMember] public DateTime Mhd { get; set; }
        [DataMember] public string ChargeNummer { get; set; }
        [DataMember] public string ErrorRessource { get; set; }
        [DataMember] public string ErrorText { get; set; }

        /// <summary>
        /// Each entry is of this same type, so entries can carry nested lists of their own.
        /// </summary>
        [DataMember] public List<MobileArtikelInventurDto> AmbiguousArtikel { get; set; }

        public override void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            base.AssignValuesFromObject(mobileArtikelDto);
            // AmbiguousArtikel is not among the copied fields, so the target keeps whatever list
            // it already had.
            if (mobileArtikelDto is MobileArtikelInventurDto mobileArtikelWarehousedDto)
            {
                MengeAktuell = mobileArtikelWarehousedDto.MengeAktuell;
                Mhd = mobileArtikelWarehousedDto.Mhd;
                ChargeNummer = mobileArtikelWarehousedDto.ChargeNummer;
                ErrorRessource = mobileArtikelWarehousedDto.ErrorRessource;
                ErrorText = mobileArtikelWarehousedDto.ErrorText;
            }
        }
    }
}
