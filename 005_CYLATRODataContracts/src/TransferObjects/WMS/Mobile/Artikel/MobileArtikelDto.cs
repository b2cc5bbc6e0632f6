/*
 * Base of the mobile article transfer types, holding key, barcode, name and number, and the root
 * of the copy method that each subtype extends.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Artikel;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileArtikelDto
    {
        [DataMember] public ArtikelKey ArtikelKey { get; set; }
        [DataMember] public string Barcode { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Nummer { get; set; }

        /// <summary>
        /// Copies the four base fields from the given object. A null argument throws
        /// NullReferenceException here, before any override's own copying runs.
        /// </summary>
        public virtual void AssignValuesFromObject(MobileArtikelDto mobileArtikelDto)
        {
            ArtikelKey = mobileArtikelDto.ArtikelKey;
            Barcode = mobileArtikelDto.Barcode;
            Name = mobileArtikelDto.Name;
            Nummer = mobileArtikelDto.Nummer;
        }
    }
}
