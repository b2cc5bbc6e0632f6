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

        public AnhangKey AnhangKey {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        /// <summary>
        /// Nullable: null means the attachment is not tied to an article.
        /// </summary>
        public int? Artikel {
            get;
            set;
        }

        public string Typ {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so an unset upload time reads as DateTime.MinValue.
        /// </summary>
        public DateTime HochgeladenAm {
            get;
            set;
        }

        public string Beschreibung {
            get;
            set;
        }

        public decimal Size {
            get;
            set;
        }
        #endregion Public Properties
    }
}
