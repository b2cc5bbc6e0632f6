/*
 * Carries one supplier order: its key, the supplier key and name, the order number, the creation
 * and delivery dates, and whether an external warehouse is involved.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Bestellung
{
    public class MobileLieferantenBestellungDto
    {
        [DataMember] public LieferantenBestellungKey LieferantenBestellungKey { get; set; }
        [DataMember] public LieferantKey LieferantenKey { get; set; }
        [DataMember] public string BestellNr { get; set; }
        [DataMember] public string Lieferant { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so they cannot be null; an unset date holds
        /// default(DateTime).
        /// </summary>
        [DataMember] public DateTime Erstellt { get; set; }
        [DataMember] public DateTime Lieferdatum { get; set; }
        [DataMember] public bool IsExternalWarehouse { get; set; }
    }
}
