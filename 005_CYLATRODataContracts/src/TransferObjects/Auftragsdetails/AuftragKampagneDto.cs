/*
 * A serializable name and value pair attached to an order. Key identifies the entry itself and
 * AuftragKey the order it belongs to, so each entry has its own key apart from the order key.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using CYLATRO.Data.Contracts.Keys;
    using System.Runtime.Serialization;

    /// <summary>
    /// DTO für Auftrag Kampagnen
    /// </summary>
    [DataContract]
    public class AuftragKampagneDto {
        #region Public Properties

        [DataMember]
        public AuftragKampagneKey Key {
            get;
            set;
        }

        [DataMember]
        public AuftragKey AuftragKey {
            get;
            set;
        }

        [DataMember]
        public string Name {
            get;
            set;
        }

        [DataMember]
        public string Value {
            get;
            set;
        }
        #endregion
    }
}
