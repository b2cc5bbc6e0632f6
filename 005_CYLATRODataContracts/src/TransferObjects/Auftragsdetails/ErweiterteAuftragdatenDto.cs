/*
 * Attaches follow-up document references to an order: a delivery note, an invoice and an invoice
 * correction, each held as a typed key paired with its number string.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {
    using CYLATRO.Data.Contracts.Keys;

    public class ErweiterteAuftragdatenDto {
        #region Public Properties

        public LieferscheinKey LieferscheinKey {
            get;
            set;
        }

        public string Lieferscheinnummer {
            get;
            set;
        }

        public RechnungKey RechnungKey {
            get;
            set;
        }

        public RechnungskorrekturKey RechnungskorrekturKey {
            get;
            set;
        }

        public string Rechnungskorrekturnummer {
            get;
            set;
        }

        /// <summary>
        /// The invoice and invoice-correction numbers also appear as strings on AuftragDto, so the
        /// same number can be carried in both objects.
        /// </summary>
        public string Rechnungsnummer {
            get;
            set;
        }
        #endregion Public Properties
    }
}
