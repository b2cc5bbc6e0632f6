/*
 * Carries the two addresses of an order as flat string properties: the invoice address under the
 * Rechnungsadresse prefix and the delivery address under the Lieferadresse prefix, followed by a
 * single UmsatzsteuerID. The class has no serialization attributes and no logic, and every
 * property is null until it is set. The invoice side has two fields that the delivery side lacks,
 * Kundennummer and ZuHaenden. Code that copies one address onto the other therefore cannot map the
 * prefixes one to one.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails {

    /// <summary>
    /// Transferobjekt für die Auftragsadressen
    /// </summary>
    public class AdressenDto {
        #region Public Properties

        /// <summary>
        /// The invoice block starts here and runs through RechnungsadresseZuHaenden; from
        /// Firmenname to Bundesland it uses the same field order as the delivery block.
        /// </summary>
        public string RechnungsadresseFirmenname {
            get;
            set;
        }

        public string RechnungsadresseFirmenzusatz {
            get;
            set;
        }

        public string RechnungsadresseAnrede {
            get;
            set;
        }

        public string RechnungsadresseTitel {
            get;
            set;
        }

        public string RechnungsadresseVorname {
            get;
            set;
        }

        public string RechnungsadresseNachname {
            get;
            set;
        }

        public string RechnungsadresseStraße {
            get;
            set;
        }

        public string RechnungsadresseStraßenzusatz {
            get;
            set;
        }

        /// <summary>
        /// The postal code is a string, so leading zeros and non-numeric foreign codes are kept
        /// unchanged.
        /// </summary>
        public string RechnungsadressePLZ {
            get;
            set;
        }

        public string RechnungsadresseOrt {
            get;
            set;
        }

        public string RechnungsadresseLand {
            get;
            set;
        }

        public string RechnungsadresseTelefon {
            get;
            set;
        }

        public string RechnungsadresseFax {
            get;
            set;
        }

        public string RechnungsadresseEMail {
            get;
            set;
        }

        public string RechnungsadressePostID {
            get;
            set;
        }

        public string RechnungsadresseMobil {
            get;
            set;
        }

        public string RechnungsadresseBundesland {
            get;
            set;
        }

        /// <summary>
        /// This field exists only on the invoice side; the delivery block has no matching property.
        /// </summary>
        public string RechnungsadresseKundennummer {
            get;
            set;
        }

        public string RechnungsadresseZuHaenden {
            get;
            set;
        }

        /// <summary>
        /// The delivery block ends with LieferadresseBundesland and has no counterparts for
        /// Kundennummer or ZuHaenden.
        /// </summary>
        public string LieferadresseFirmenname {
            get;
            set;
        }

        public string LieferadresseFirmenzusatz {
            get;
            set;
        }

        public string LieferadresseAnrede {
            get;
            set;
        }

        public string LieferadresseTitel {
            get;
            set;
        }

        public string LieferadresseVorname {
            get;
            set;
        }

        public string LieferadresseNachname {
            get;
            set;
        }

        public string LieferadresseStraße {
            get;
            set;
        }

        public string LieferadresseStraßenzusatz {
            get;
            set;
        }

        public string LieferadressePLZ {
            get;
            set;
        }

        public string LieferadresseOrt {
            get;
            set;
        }

        public string LieferadresseLand {
            get;
            set;
        }

        public string LieferadresseTelefon {
            get;
            set;
        }

        public string LieferadresseFax {
            get;
            set;
        }

        public string LieferadresseEMail {
            get;
            set;
        }

        public string LieferadressePostID {
            get;
            set;
        }

        public string LieferadresseMobil {
            get;
            set;
        }

        public string LieferadresseBundesland {
            get;
            set;
        }

        /// <summary>
        /// Held once for the whole DTO, without a Rechnungsadresse or Lieferadresse prefix.
        /// </summary>
        public string UmsatzsteuerID {
            get;
            set;
        }
        #endregion
    }
}
