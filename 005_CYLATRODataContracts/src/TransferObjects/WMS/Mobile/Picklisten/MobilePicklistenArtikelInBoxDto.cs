/*
 * Describes an article placed in a shipping box for one Pickliste position: the position key,
 * PickMenge, the article, the box place key and the VersandBoxId. Status exists twice, as text and
 * as the integer StatusCode, and each must be set separately.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePicklistenArtikelInBoxDto
    {
        [DataMember]
        public PicklistePosKey PicklistePosKey { get; set; }
        [DataMember]
        public double PickMenge { get; set; }
        [DataMember]
        public MobileArtikelWithLagerbestandInfoDto Artikel { get; set; }
        [DataMember]
        public BoxPlatzKey VersandBoxPlatzKey { get; set; }
        [DataMember]
        public string VersandBoxId { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int StatusCode { get; set; }
    }
}
