/*
 * Carries a user's name and login name; the contact-details type extends it.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer
{
    public class MobileBenutzerDto
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string LoginName { get; set; }
    }
}
