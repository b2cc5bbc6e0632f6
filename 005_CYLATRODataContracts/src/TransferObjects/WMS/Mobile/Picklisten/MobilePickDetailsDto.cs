/*
 * Pairs a list of MobilePickBestellungDto orders with a list of MobileArtikelDetailDto entries.
 * Both lists are null until assigned.
 */
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePickDetailsDto
    {
        [DataMember]
        public List<MobilePickBestellungDto> Bestellungen { get; set; }
        [DataMember]
        public List<MobileArtikelDetailDto> ArtikelDetails { get; set; }
    }
}
