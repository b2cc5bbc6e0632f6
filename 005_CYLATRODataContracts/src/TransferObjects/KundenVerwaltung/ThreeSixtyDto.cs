/*
 * Gathers the data for a 360-degree customer view into one flat object with no logic and no
 * attributes. The first region holds master data, contact fields and yes/no flags. The second
 * region holds dates, money amounts and counters that describe the customer's value. The key is
 * typed as KundeKey, while lookups such as KundenGruppe, KundenKategorie and the payment method
 * arrive as text. Non-nullable numbers and flags read 0 or false when unset, while the nullable
 * ones keep a missing value apart from zero.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung {
    using CYLATRO.Data.Contracts.Keys;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Transfer Object für den 360° Kunden View
    /// </summary>
    public class ThreeSixtyDto {
        #region Faceset 1
        public KundeKey KundeKey {
            get;
            set;
        }

        public string KundenNummer {
            get;
            set;
        }

        public string Anrede {
            get;
            set;
        }

        public string Titel {
            get;
            set;
        }

        public string Vorname {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        /// <summary>
        /// Unlike KundenlisteEntity, which keeps the birthday as a string, this is a nullable
        /// DateTime; null means no date is known.
        /// </summary>
        public DateTime? Geburtstag {
            get;
            set;
        }

        public string KundenGruppe {
            get;
            set;
        }

        public string KundenKategorie {
            get;
            set;
        }

        public string Firma {
            get;
            set;
        }

        public string Strasse {
            get;
            set;
        }

        public string PLZ {
            get;
            set;
        }

        public string Ort {
            get;
            set;
        }

        public string Land {
            get;
            set;
        }

        public string Tel {
            get;
            set;
        }

        public string Mobil {
            get;
            set;
        }

        public string Fax {
            get;
            set;
        }

        public string Email {
            get;
            set;
        }

        /// <summary>
        /// The payment method is carried as text rather than as a key.
        /// </summary>
        public string StandartZahlungsart {
            get;
            set;
        }

        public bool Gesperrt {
            get;
            set;
        }

        public bool Newsletter {
            get;
            set;
        }

        public bool Mahnstopp {
            get;
            set;
        }

        /// <summary>
        /// Origin is split into independent flags, so several can be true at once and none need be
        /// set.
        /// </summary>
        public bool HerkunftAmazon {
            get;
            set;
        }

        public bool HerkunftEbay {
            get;
            set;
        }

        public bool KasseKunde {
            get;
            set;
        }

        public bool ShopKunde {
            get;
            set;
        }

        public bool IndividuellePreise {
            get;
            set;
        }
        #endregion

        #region Faceset 2 - Kundenwert
        /// <summary>
        /// Nullable, so null stands for no known date rather than DateTime.MinValue.
        /// </summary>
        public DateTime? KundeSeit {
            get;
            set;
        }

        public DateTime? LetzteBestellung {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable amount that reads 0 when not filled, whereas Gewinn below can be null.
        /// </summary>
        public decimal Umsatz {
            get;
            set;
        }

        public decimal AvgWarenkorb {
            get;
            set;
        }

        /// <summary>
        /// The only nullable money field, so an unknown profit stays null and is kept apart from a
        /// profit of 0.
        /// </summary>
        public decimal? Gewinn {
            get;
            set;
        }

        //Statistiken
        public int AnzahlGesamtAuftraege {
            get;
            set;
        }

        public int AnzahlStorno {
            get;
            set;
        }

        public int AnzahlOffeneAuftraege {
            get;
            set;
        }

        public int AnzahlMahnungen {
            get;
            set;
        }

        /// <summary>
        /// These counters are ints, and the open invoices and open orders each also have a decimal
        /// sum in BetragOffeneRechnungen and BetragOffeneAuftraege further down.
        /// </summary>
        public int AnzahlOffeneRechnungen {
            get;
            set;
        }

        public int AnzahlAuftraegeMitRetouren {
            get;
            set;
        }

        public int AnzahlCoupon {
            get;
            set;
        }

        public decimal Rabatt {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable decimal that reads 0 when not filled.
        /// </summary>
        public decimal Guthaben {
            get;
            set;
        }

        public decimal BetragOffeneRechnungen {
            get;
            set;
        }

        public decimal BetragOffeneAuftraege {
            get;
            set;
        }
        #endregion Faceset 2
    }
}
