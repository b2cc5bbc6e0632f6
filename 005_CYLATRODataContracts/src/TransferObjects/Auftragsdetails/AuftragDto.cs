/*
 * Holds one order row as plain properties with no serialization attributes. Typed keys identify
 * the order, customer, category, representative, customer group and firm. The order, customer,
 * external, invoice and invoice-correction numbers are kept as separate strings beside those keys.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using CYLATRO.Data.Contracts.Keys;
    using System;

    /// <summary>
    /// Repräsentiert eine Auftragszeile
    /// </summary>
    public class AuftragDto {
        #region Public Properties

        public AuftragKey AuftragKey { 
            get;
            set;
        }

        public KundeKey KundeKey {
            get;
            set;
        }

        public AuftragskategorieKey AuftragskategorieKey {
            get;
            set;
        }

        /// <summary>
        /// A plain int rather than a key type, of the same type as LieferprioritaetDto.Key.
        /// </summary>
        public int Lieferprioritaet {
            get;
            set;
        }

        public VertreterKey VertreterKey {
            get;
            set;
        }

        public bool BestandReservieren {
            get;
            set;
        }

        public string Auftragsnummer {
            get;
            set;
        }

        /// <summary>
        /// Not nullable, so a row built without a date carries DateTime.MinValue.
        /// </summary>
        public DateTime Auftragsdatum {
            get;
            set;
        }

        /// <summary>
        /// Stored as a separate string beside KundeKey; nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public string Kundennummer {
            get;
            set;
        }

        public KundenGruppeKey KundengruppeKey {
            get;
            set;
        }

        public string ExterneAuftragsnummer {
            get;
            set;
        }

        public string Rechnungsnummer {
            get;
            set;
        }

        public string Rechnungskorrekturnummer {
            get;
            set;
        }

        public FirmaKey FirmaKey {
            get;
            set;
        }
        #endregion Public Properties
    }
}
