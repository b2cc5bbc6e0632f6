/*
 * Pairs a Nummer string with its LagerArtikelKey; MobileEnteredSeriennummerDto extends this type.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer
{
    public class MobileSeriennummerDto
    {
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public LagerArtikelKey LagerArtikelKey { get; set; }
    }
}
