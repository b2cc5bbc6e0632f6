/*
 * Describes one attachment as a serializable data contract that implements IAnhang, with every
 * property marked as a data member so all of them are serialized.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using CYLATRO.Data.Contracts.Keys;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// DTO für Anhänge
    /// </summary>
    [DataContract]
    public class AnhangDto : IAnhang {
        #region Public Properties

        [DataMember]
        public AnhangKey AnhangKey {
            get;
            set;
        }

        [DataMember]
        public string Name {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an attachment need not refer to an Artikel; null means no reference is set.
        /// </summary>
        [DataMember]
        public int? Artikel {
            get;
            set;
        }

        [DataMember]
        public string Typ {
            get;
            set;
        }

        /// <summary>
        /// Not nullable, so an instance where it was never set holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime HochgeladenAm {
            get;
            set;
        }

        [DataMember]
        public string Beschreibung {
            get;
            set;
        }

        [DataMember]
        public decimal Size {
            get;
            set;
        }
        #endregion Public Properties
    }
}
