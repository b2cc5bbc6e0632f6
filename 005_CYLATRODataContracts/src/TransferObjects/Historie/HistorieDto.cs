using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Historie
{
    /// <summary>
    /// One history entry for an order or customer, where the Value and Number slots are used
    /// according to HistoryTyp.
    /// </summary>
    [DataContract]
    public class HistorieDto
    {
        [DataMember]
        public KundeKey KundeKey { get; set; }
        public AuftragKey AuftragKey { get; set; }
        public VorgangKey VorgangKey { get; set; }
        public HistoryTyp HistoryTyp { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public decimal Number1 { get; set; }
        public decimal Number2 { get; set; }
        /// <summary>
        /// Null when no creation time is known.
        /// </summary>
        public DateTime? Erstellt { get; set; }
        public BenutzerKey BenutzerKey { get; set; }
        public string Benutzername { get; set; }
    }
}
