/*
 * Request for one inbound booking. Each article entry carries a key, Charge, Mhd, Menge, serial
 * numbers and EkNetto through its base types, alongside the supplier and supplier-order keys,
 * Lieferschein, Lieferdatum and Kommentar.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileEinlagerungDto
  {
    [DataMember]
    public List<MobileWarenBuchungArtikelInfoEinlagerungDto> Artikel { get; set; }

    [DataMember]
    public Keys.LieferantKey LieferantKey { get; set; }

    [DataMember]
    public Keys.LieferantenBestellungKey LieferantenBestellungKey { get; set; }

    [DataMember]
    public string Lieferschein { get; set; }

    /// <summary>
    /// DateTime is a value type, so an unset Lieferdatum is DateTime.MinValue, not null.
    /// </summary>
    [DataMember]
    public DateTime Lieferdatum { get; set; }

    [DataMember]
    public string Kommentar { get; set; }
  }
}
