/*
 * A serializable pair of an AuftragskategorieKey and its Bezeichnung; AuftragDto refers to a
 * category through the same key type.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using CYLATRO.Data.Contracts.Keys;
    using System.Runtime.Serialization;

    /// <summary>
    /// Transfer-Object für die Aufragskategorie
    /// </summary>
    [DataContract]
    public class AuftragskategorieDto {
        #region Public Properties

        [DataMember]
        public AuftragskategorieKey Key {
            get;
            set;
        }

        [DataMember]
        public string Bezeichnung {
            get;
            set;
        }
        #endregion Public Properties
    }
}
