/*
 * A serializable pair of an int Key and its Bezeichnung; AuftragDto.Lieferprioritaet holds a plain
 * int of the same type, not a key object.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using System.Runtime.Serialization;

    /// <summary>
    /// Transfer-Object für die Lieferpriorität
    /// </summary>
    [DataContract]
    public class LieferprioritaetDto {
        #region Public Properties

        [DataMember]
        public int Key {
            get;
            set;
        }

        [DataMember]
        public string Bezeichnung {
            get;
            set;
        }
        #endregion
    }
}
