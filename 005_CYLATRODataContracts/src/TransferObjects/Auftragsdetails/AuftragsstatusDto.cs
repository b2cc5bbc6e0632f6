/*
 * Pairs an AuftragsstatusKey with a Bezeichnung and a colour held in ColorValue, and marks each of
 * these three properties as a DataMember.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using CYLATRO.Data.Contracts.Keys;
    using System.Runtime.Serialization;

    /// <summary>
    /// Transfer Object für die Auftragsstati
    /// </summary>
    public class AuftragsstatusDto {
        #region Public Properties

        [DataMember]
        public AuftragsstatusKey Key {
            get;
            set;
        }

        /// <summary>
        /// The colour is an int rather than a colour type, so callers convert it themselves.
        /// </summary>
        [DataMember]
        public int ColorValue {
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
