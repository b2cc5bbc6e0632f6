/*
 * Adds an OldNummer to the inherited Nummer and LagerArtikelKey of an entered Seriennummer.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer
{
    public class MobileEnteredSeriennummerDto : MobileSeriennummerDto
    {
        [DataMember]
        public string OldNummer { get; set; }
    }
}
