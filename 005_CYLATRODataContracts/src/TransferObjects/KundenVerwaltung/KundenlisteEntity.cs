/*
 * Maps one row of a read-only customer list. Each property is tied to a database column by name
 * and SQL type, list-view attributes set the column's visibility, read-only flag and display
 * index, and Display names are keys looked up in the Resources class. KundeKey on kKunde is the
 * only key and is not database-generated. Thirteen columns start visible, and only the five
 * trailing id and flag columns are not read-only. Change notification goes through the
 * PropertyChanged event and a protected virtual RaisePropertyChanged that derived classes can call
 * or override.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung {
    using CYLATRO.Data.Contracts.Annotations;
    using CYLATRO.Data.Contracts.Properties;
    using System;
    using System.ComponentModel; 
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Kundenliste Entity
    /// <para>Custom Read-Only Entity für die Kundenverwaltung</para>
    /// </summary>
    public class KundenlisteEntity : INotifyPropertyChanged {
        /// <summary>
        /// Copies the event into a local before the null check, so a subscriber that unsubscribes
        /// on another thread between the check and the call cannot cause a NullReferenceException.
        /// CallerMemberName fills propertyName with the calling member's name when no argument is
        /// passed. An explicit null is passed through, which listeners conventionally read as all
        /// properties having changed.
        /// </summary>
        protected virtual void RaisePropertyChanged([CallerMemberName]
        string propertyName = null) {
            var handler = PropertyChanged;
            if (handler != null) {
                // The sender is this entity, so a listener bound to many rows can tell which row
                // changed.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Public Properties
        [Column("kKunde", Order = 0, TypeName = "int"), Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(AutoGenerateField = false)]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: ListViewColumnSettingsAttribute.DefaultVisibleIndex)]
        public int KundeKey {
            get;
            set;
        }

        /// <summary>
        /// Display index 1. This is the only property with a ListViewSortDirection, set to
        /// Ascending with a second argument of 0. StringLength limits the value to 30 characters
        /// for validation.
        /// </summary>
        [Column("cKundenNr", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 1)]
        [ListViewSortDirection(ListSortDirection.Ascending, 0)]
        [Display(Name = "Kundenliste_Column_Kundennummer", ResourceType = typeof(Resources))]
        [StringLength(30)]
        public string KundenNummer {
            get;
            set;
        }

        /// <summary>
        /// StringLength limits the company name to 128 characters for validation.
        /// </summary>
        [Column("cFirma", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 2)]
        [Display(Name = "Kundenliste_Column_Firma", ResourceType = typeof(Resources))]
        [StringLength(128)]
        public string Firma {
            get;
            set;
        }

        /// <summary>
        /// Maps cName, but its caption resource key is Kundenliste_Column_Nachname, so the column
        /// captioned as surname is filled from cName.
        /// </summary>
        [Column("cName", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 3)]
        [Display(Name = "Kundenliste_Column_Nachname", ResourceType = typeof(Resources))]
        [StringLength(126)]
        public string Name {
            get;
            set;
        }

        [Column("cVorname", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 4)]
        [Display(Name = "Kundenliste_Column_Vorname", ResourceType = typeof(Resources))]
        [StringLength(126)]
        public string Vorname {
            get;
            set;
        }

        /// <summary>
        /// The property name TelefonNummer differs from the column cTel; the mapping follows the
        /// Column attribute, so renaming the property does not change the database column.
        /// </summary>
        [Column("cTel", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 5)]
        [Display(Name = "Kundenliste_Column_Telefon", ResourceType = typeof(Resources))]
        [StringLength(30)]
        public string TelefonNummer {
            get;
            set;
        }

        [Column("cFax", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 6)]
        [Display(Name = "Kundenliste_Column_Fax", ResourceType = typeof(Resources))]
        [StringLength(30)]
        public string Fax {
            get;
            set;
        }

        [Column("cEMail", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 7)]
        [Display(Name = "Kundenliste_Column_Email", ResourceType = typeof(Resources))]
        [StringLength(255)]
        public string EMail {
            get;
            set;
        }

        /// <summary>
        /// EBayName is limited to 60 characters.
        /// </summary>
        [Column("cEbayName", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 8)]
        [Display(Name = "Kundenliste_Column_EbayName", ResourceType = typeof(Resources))]
        [StringLength(60)]
        public string EBayName {
            get;
            set;
        }

        /// <summary>
        /// A string of at most 24 characters, so leading zeros and letters in foreign postal codes
        /// are kept.
        /// </summary>
        [Column("cPLZ", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 9)]
        [Display(Name = "Kundenliste_Column_Plz", ResourceType = typeof(Resources))]
        [StringLength(24)]
        public string PLZ {
            get;
            set;
        }

        [Column("cOrt", TypeName = "varchar")]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 10)]
        [Display(Name = "Kundenliste_Column_Ort", ResourceType = typeof(Resources))]
        [StringLength(64)]
        public string Ort {
            get;
            set;
        }

        /// <summary>
        /// Display index 11 ends the run of consecutive visible columns; KundenKategorie and
        /// KundenGruppe follow at 13 and 14.
        /// </summary>
        [Column("cLand", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Land", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 11)]
        [StringLength(64)]
        public string Land {
            get;
            set;
        }

        /// <summary>
        /// KundenKategorie and KundenGruppe are text columns without a letter prefix; the matching
        /// int columns kKundenKategorie and kKundenGruppe are mapped separately at the end of the
        /// class.
        /// </summary>
        [Column("KundenKategorie", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Kundenkategorie", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 13)]
        [StringLength(128)]
        public string KundenKategorie {
            get;
            set;
        }

        [Column("KundenGruppe", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Kundengruppe", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: true, isReadOnly: true, displayIndex: 14)]
        [StringLength(255)]
        public string KundenGruppe {
            get;
            set;
        }

        /// <summary>
        /// From here on every column starts hidden, with isVisible false.
        /// </summary>
        [Column("cZusatz", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_FirmaZusatz", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 15)]
        [StringLength(60)]
        public string FirmenZusatz {
            get;
            set;
        }

        [Column("cAnrede", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Anrede", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 16)]
        [StringLength(30)]
        public string Anrede {
            get;
            set;
        }

        [Column("cTitel", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Titel", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 17)]
        [StringLength(64)]
        public string Titel {
            get;
            set;
        }

        [Column("cStrasse", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Strasse", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 18)]
        [StringLength(255)]
        public string Strasse {
            get;
            set;
        }

        [Column("cAdressZusatz", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_AdressZusatz", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 19)]
        [StringLength(255)]
        public string AdressZusatz {
            get;
            set;
        }

        /// <summary>
        /// A nullable datetime formatted with the short date pattern d, which also applies in edit
        /// mode; a row without a creation date yields null.
        /// </summary>
        [Column("dErstellt", TypeName = "datetime")]
        [DisplayFormat(DataFormatString = "d", ApplyFormatInEditMode = true)]
        [Display(Name = "Kundenliste_Column_ErstelltAm", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 21)]
        public Nullable<DateTime> Erstellt {
            get;
            set;
        }

        [Column("cMobil", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Mobil", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 22)]
        [StringLength(30)]
        public string Mobil {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable decimal, so unlike Zahlungsziel or Debitorennr it has no null state.
        /// </summary>
        [Column("fRabatt", TypeName = "decimal")]
        [Display(Name = "Kundenliste_Column_Rabatt", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 23)]
        public decimal Rabatt {
            get;
            set;
        }

        [Column("cUSTID", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_UstId", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 24)]
        [StringLength(20)]
        public string USTID {
            get;
            set;
        }

        /// <summary>
        /// The birthday is a varchar of at most 10 characters rather than a date, while
        /// ThreeSixtyDto.Geburtstag is a DateTime?, so moving the value between the two needs
        /// parsing.
        /// </summary>
        [Column("cGeburtstag", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Geburtstag", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 27)]
        [StringLength(10)]
        public string Geburtstag {
            get;
            set;
        }

        [Column("cWWW", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Webseite", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 28)]
        [StringLength(255)]
        public string WWW {
            get;
            set;
        }

        /// <summary>
        /// Nullable int, so a missing Zahlungsziel stays null and is kept apart from a value of 0.
        /// </summary>
        [Column("nZahlungsziel", TypeName = "int")]
        [Display(Name = "Kundenliste_Column_Zahlungsziel", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 30)]
        public Nullable<int> Zahlungsziel {
            get;
            set;
        }

        [Column("cBundesland", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Bundesland", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 31)]
        [StringLength(255)]
        public string Bundesland {
            get;
            set;
        }

        [Column("cHerkunft", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Herkunft", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 32)]
        [StringLength(255)]
        public string Herkunft {
            get;
            set;
        }

        /// <summary>
        /// KassenKunde and Gesperrt map bit columns to non-nullable bools.
        /// </summary>
        [Column("KassenKunde", TypeName = "bit")]
        [Display(Name = "Kundenliste_Column_Kassenkunde", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 33)]
        public bool KassenKunde {
            get;
            set;
        }

        [Column("cHRNr", TypeName = "varchar")]
        [Display(Name = "Kundenliste_Column_Handelsregisternummer", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 34)]
        [StringLength(255)]
        public string HRNr {
            get;
            set;
        }

        /// <summary>
        /// A nullable int, so a customer without a Debitorennr yields null rather than 0.
        /// </summary>
        [Column("nDebitorennr", TypeName = "int")]
        [Display(Name = "Kundenliste_Column_Debitorennummer", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 35)]
        public Nullable<int> Debitorennr {
            get;
            set;
        }

        [Column("Gesperrt", TypeName = "bit")]
        [Display(Name = "Kundenliste_Column_Gesperrt", ResourceType = typeof(Resources))]
        [ListViewColumnSettings(isVisible: false, isReadOnly: true, displayIndex: 36)]
        public bool Gesperrt {
            get;
            set;
        }

        /// <summary>
        /// Buyer through FulfillmentKunde are the only properties with isReadOnly false and no
        /// Display attribute, and all of them start hidden; they carry raw int ids and one flag
        /// rather than captioned text.
        /// </summary>
        [Column("kBuyer", TypeName = "int")]
        [ListViewColumnSettings(isVisible: false, isReadOnly: false, displayIndex: 37)]
        public Nullable<int> Buyer {
            get;
            set;
        }

        [Column("kInetKunde", TypeName = "int")]
        [ListViewColumnSettings(isVisible: false, isReadOnly: false, displayIndex: 38)]
        public Nullable<int> InetKunde {
            get;
            set;
        }

        /// <summary>
        /// The int id that goes with the KundenGruppe text column above.
        /// </summary>
        [Column("kKundenGruppe", TypeName = "int")]
        [ListViewColumnSettings(isVisible: false, isReadOnly: false, displayIndex: 39)]
        public Nullable<int> KundenGruppeKey {
            get;
            set;
        }

        [Column("kKundenKategorie", TypeName = "int")]
        [ListViewColumnSettings(isVisible: false, isReadOnly: false, displayIndex: 40)]
        public Nullable<int> KundenKategorieKey {
            get;
            set;
        }

        /// <summary>
        /// Maps the bit column nCylatroFulfillment to a bool under a different property name.
        /// </summary>
        [Column("nCylatroFulfillment", TypeName = "bit")]
        [ListViewColumnSettings(isVisible: false, isReadOnly: false, displayIndex: 41)]
        public bool FulfillmentKunde {
            get;
            set;
        }
        #endregion
        #region UI Binding
        /// <summary>
        /// As a field-like event it can be raised only from inside this class, so derived classes
        /// go through RaisePropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
