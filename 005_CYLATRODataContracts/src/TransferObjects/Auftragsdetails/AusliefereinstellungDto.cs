/*
 * Pairs an int Key with its Bezeichnung for one delivery setting; unlike the category and status
 * DTOs, the key is a bare int rather than a key type.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using System.Runtime.Serialization;

    /// <summary>
    /// DataContract für den Auftrag-Auslieferstatus
    /// </summary>
    public class AusliefereinstellungDto {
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
        #endregion Public Properties
    }
}
