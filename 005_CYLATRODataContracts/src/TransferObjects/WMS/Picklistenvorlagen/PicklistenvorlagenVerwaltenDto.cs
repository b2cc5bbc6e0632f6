/*
 * Holds the full set of filters and options of one pick-list template as flat settable properties,
 * marked as data members and carrying no validation or logic. Key is always assigned by
 * construction, either as the given key or as a new PicklisteVorlageKey, and every other member
 * starts at its type default. Selections such as Warengruppen, Hersteller or Lieferlaender travel
 * as single strings whose format this type does not define.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
    using CYLATRO.Data.Contracts.Keys;
    using System.Runtime.Serialization;

    public class PicklistenvorlagenVerwaltenDto
    {
        /// <summary>
        /// Chains to the keyed constructor with a new PicklisteVorlageKey, so a template built with
        /// no arguments does not depend on a key being assigned separately.
        /// </summary>
        public PicklistenvorlagenVerwaltenDto() : this(new PicklisteVorlageKey())
        {
        }

        /// <summary>
        /// Stores the given key as is; a null argument is not checked here.
        /// </summary>
        public PicklistenvorlagenVerwaltenDto(PicklisteVorlageKey key)
        {
            this.Key = key;
        }

        [DataMember]
        public PicklisteVorlageKey Key { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Warenlager is a single int here, whereas the multi-valued filters below are strings.
        /// </summary>
        [DataMember]
        public int Warenlager { get; set; }

        /// <summary>
        /// Typ holds the PicklistenTyp enum, while Picklistentyp further down is a separate int;
        /// nothing in this type keeps the two in step.
        /// </summary>
        [DataMember]
        public PicklistenTyp Typ { get; set; }

        [DataMember]
        public string Kommentar { get; set; }

        [DataMember]
        public string Warengruppen { get; set; }

        [DataMember]
        public string Versandklassen { get; set; }

        [DataMember]
        public string Hersteller { get; set; }

        [DataMember]
        public string Kategorien { get; set; }

        [DataMember]
        public string Lagerbereiche { get; set; }

        [DataMember]
        public string Lieferanten { get; set; }

        [DataMember]
        public string Plattformaktiv { get; set; }

        [DataMember]
        public string BenutzerAusAuftrag { get; set; }

        [DataMember]
        public string Boxen { get; set; }

        [DataMember]
        public string Versandarten { get; set; }

        /// <summary>
        /// Minimum and maximum pairs, here and in the Von/Bis ranges below, are not checked against
        /// each other, so a minimum above its maximum is accepted.
        /// </summary>
        [DataMember]
        public int MinAnzahlAuftraege { get; set; }

        [DataMember]
        public int MaxAnzahlAuftraege { get; set; }

        [DataMember]
        public int MinAnzahlArtikel { get; set; }

        [DataMember]
        public int MaxAnzahlArtikel { get; set; }

        /// <summary>
        /// Order weight, price and volume bounds are doubles, unlike the int article dimension
        /// bounds further down.
        /// </summary>
        [DataMember]
        public double AuftragsGewichtVon { get; set; }

        [DataMember]
        public double AuftragsGewichtBis { get; set; }

        [DataMember]
        public double AuftragsPreisVon { get; set; }

        [DataMember]
        public double AuftragsPreisBis { get; set; }

        [DataMember]
        public double AuftragsVolumenVon { get; set; }

        [DataMember]
        public double AuftragsVolumenBis { get; set; }

        /// <summary>
        /// Option fields like this one are ints rather than bools, so any integer can be carried;
        /// the accepted range is not fixed here.
        /// </summary>
        [DataMember]
        public int AuftraegeOhneVolumenAusschliessen { get; set; }

        [DataMember]
        public int AngefangeneBoxenImmerAufPickliste { get; set; }

        [DataMember]
        public int NichtBezahlteAuftraegeVorkommissionieren { get; set; }

        [DataMember]
        public int UnbezahlteAuftraegeVorkommissionieren { get; set; }

        [DataMember]
        public int UmlagerungenFilterItem { get; set; }

        [DataMember]
        public int UmlagerungenWarenlagerFilterSelectedItem { get; set; }

        [DataMember]
        public int AdressenItem { get; set; }

        [DataMember]
        public int ArtikelBreiteVon { get; set; }

        [DataMember]
        public int ArtikelBreiteBis { get; set; }

        [DataMember]
        public int ArtikelLaengeVon { get; set; }

        [DataMember]
        public int ArtikelLaengeBis { get; set; }

        [DataMember]
        public int ArtikelHoeheVon { get; set; }

        [DataMember]
        public int ArtikelHoeheBis { get; set; }

        [DataMember]
        public double ArtikelPreisVon { get; set; }

        [DataMember]
        public double ArtikelPreisBis { get; set; }

        [DataMember]
        public int StuecklistenVollstaendigResevieren { get; set; }

        [DataMember]
        public int StuecklistenBevorzugGleicherPlatz { get; set; }

        [DataMember]
        public int StuecklistenNurVonGleichenPlatz { get; set; }

        /// <summary>
        /// Shelf-life settings such as HaltbarkeitMHD and MHDReservierenSelectedItem are plain ints
        /// with no enum behind them in this type.
        /// </summary>
        [DataMember]
        public int HaltbarkeitMHD { get; set; }

        [DataMember]
        public int EinschraenkungenArtikelItem { get; set; }

        [DataMember]
        public int ArtikelEinschraenkung { get; set; }

        [DataMember]
        public int MHDReservierenSelectedItem { get; set; }

        [DataMember]
        public string Lieferlaender { get; set; }

        [DataMember]
        public string Plattformen { get; set; }

        [DataMember]
        public string Prioritaet { get; set; }

        [DataMember]
        public string Firmen { get; set; }

        [DataMember]
        public string Kundengruppen { get; set; }

        [DataMember]
        public string Zahlungsarten { get; set; }

        [DataMember]
        public int DirektesVerpacken { get; set; }

        [DataMember]
        public int MobileAppPickliste { get; set; }

        [DataMember]
        public int SortenreinePickliste { get; set; }

        [DataMember]
        public int WareneingangsplaetzeReservieren { get; set; }

        [DataMember]
        public int LadenlokalplaetzeReservieren { get; set; }

        [DataMember]
        public int RetourenplaetzeReservieren { get; set; }

        [DataMember]
        public int Picklistentyp { get; set; }

        /// <summary>
        /// Farbe is an int, like the colour values in AmazonUserDto; no mapping to a colour is
        /// defined here.
        /// </summary>
        [DataMember]
        public int Farbe { get; set; }

        [DataMember]
        public int SortenreinePicklisteModus { get; set; }
    }
}
