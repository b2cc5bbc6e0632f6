/*
 * Extends the name and login name of MobileBenutzerDto with an email, a company, a phone number
 * and an auth id, all as plain strings.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer
{
    public class MobileBenutzerContactDetailsDto : MobileBenutzerDto
    {
        [DataMember] public string Email { get; set; }
        [DataMember] public string Firma { get; set; }
        [DataMember] public string Telefon { get; set; }
        [DataMember] public string AuthId { get; set; }
    }
}
