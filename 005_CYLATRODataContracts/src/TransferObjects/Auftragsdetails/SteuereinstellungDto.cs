/*
 * A serializable pair of an int Key and its Bezeichnung for one tax setting, with both members
 * marked for data-contract serialization.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using System.Runtime.Serialization;

    /// <summary>
    /// Data-Transfer-Object für eine Steuereinstellung
    /// </summary>
    [DataContract]
    public class SteuereinstellungDto {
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
