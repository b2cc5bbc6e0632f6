/*
 * Carries one user's activity: user, warehouse and computer names, a custom text, the time of the
 * last action, an active flag and the user key.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer
{
    public class MobileBenutzerAktivDto
    {
        [DataMember] public string BenutzerName { get; set; }
        [DataMember] public string WarenlagerName { get; set; }
        [DataMember] public string Rechnername { get; set; }
        [DataMember] public string Custom { get; set; }
        [DataMember] public DateTime LetzteAktion { get; set; }
        [DataMember] public bool IsAktiv { get; set; }
        [DataMember] public BenutzerKey BenutzerKey { get; set; }
    }
}
