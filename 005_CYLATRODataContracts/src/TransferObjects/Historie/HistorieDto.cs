/*
 * Carries one history entry linked to a customer, an order and a process, with a history type,
 * three free text values, two decimal numbers, a creation time and the acting user.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Historie
{
    /// <summary>
    /// Because the class has DataContract, the DataContractSerializer handles only members marked
    /// DataMember; every property here is marked, so all of them travel.
    /// </summary>
    [DataContract]
    public class HistorieDto
    {
        [DataMember]
        public KundeKey KundeKey { get; set; }
        [DataMember]
        public AuftragKey AuftragKey { get; set; }
        [DataMember]
        public VorgangKey VorgangKey { get; set; }
        [DataMember]
        public HistoryTyp HistoryTyp { get; set; }
        [DataMember]
        public string Value1 { get; set; }
        [DataMember]
        public string Value2 { get; set; }
        [DataMember]
        public string Value3 { get; set; }
        [DataMember]
        public decimal Number1 { get; set; }
        [DataMember]
        public decimal Number2 { get; set; }
        /// <summary>
        /// Nullable, so an entry can be sent without a creation time.
        /// </summary>
        [DataMember]
        public DateTime? Erstellt { get; set; }
        [DataMember]
        public BenutzerKey BenutzerKey { get; set; }
        [DataMember]
        public string Benutzername { get; set; }
    }
}
