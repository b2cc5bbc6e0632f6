using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.Rechtepruefung;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using CYLATRO.Statistik.Resources;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Framework.Core.Tools.Linq;

namespace CYLATRO.Statistik.Oeffentlich.Models
{
    /// <summary>
    /// Vorlage fuer eine Statistikauswertung.
    /// </summary>
    public class StatistikAuswertungsVorlage
    {
        #region fields

        /// <summary>
        /// Null until HatRechte has run once; FehlendeRechte hands out an empty list in that case
        /// instead of null.
        /// </summary>
        private List<BenutzerRecht> _fehlendeRechte;

        /// <summary>
        /// Holds only an explicitly set value. Null here means the default applies, and IsBroken
        /// looks at this field, not at the property.
        /// </summary>
        private BausteinAuswahlFeld _gewaehlteAuffaecherung;

        #endregion fields

        /// <summary>
        /// Die ggf. vorab festgelegten Einschraenkungen des Baustein fuer die neuen Statistiken.
        /// </summary>
        public BausteinAuswahlEinschraenkung BausteinAuswahlEinschraenkung { get; set; } = new BausteinAuswahlEinschraenkung();

        /// <summary>
        /// Liste an Filtern.
        /// </summary>
        public List<FilterModel> FilterList { get; set; } = new List<FilterModel>();

        /// <summary>
        /// Die zeitliche Einschraenkung
        /// </summary>
        public BausteinZeitlicheEinschraenkung BausteinZeitlicheEinschraenkung { get; set; } = new BausteinZeitlicheEinschraenkung();

        /// <summary>
        /// Zusaetzliches Statistikverhalten der Auswertungsvorlage.
        /// </summary>
        public List<BausteinOptionaleEinstellung> OptionaleEinstellungen { get; set; } = new List<BausteinOptionaleEinstellung>();

        /// <summary>
        /// Ctor fuer StatistikAuswertungsVorlage.
        /// </summary>
        /// <param name="eigeneVorlagenId">Id der Vorlage</param>
        public StatistikAuswertungsVorlage(int eigeneVorlagenId = 0)
        {
            // Zero is the default and stands for a template that has no database row of its own.
            EigeneVorlagenId = eigeneVorlagenId;
        }

        /// <summary>
        /// Die ID der eigenen Vorlage in der Datenbank.
        /// </summary>
        public int EigeneVorlagenId { get; set; }

        /// <summary>
        /// Name der Statistik. Wird auch von einer Serialisierungsvorlage geerbt.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Beschreibung der Statistik. Wird auch von einer Serialisierungsvorlage geerbt.
        /// </summary>
        public string EigeneBeschreibung { get; set; }

        /// <summary>
        /// Gibt den auszuwertenden Moduleintrag zurueck.
        /// </summary>
        public BausteinAuswahlFeld GewaehlteGruppierung { get; set; }

        /// <summary>
        /// Gibt den auszuwertenden Interval zurueck.
        /// Standard ist <see cref="BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl"/>.
        /// </summary>
        public BausteinAuswahlFeld GewaehlteAuffaecherung
        {
            // Never returns null, so callers such as HatRechte and Beschreibung can dereference it
            // without a check.
            get => _gewaehlteAuffaecherung ?? BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl;
            set => _gewaehlteAuffaecherung = value;
        }

        /// <summary>
        /// Die Formel der Performanceanzeige, wird im Baukasten <see cref="BaukastenAuswertungsModule"/> konfiguriert.
        /// </summary>
        public BausteinStatistikFormel Auswertungsformel { get; set; }

        /// <summary>
        /// Alle Daten beachten.
        /// </summary>
        public bool AlleDatenBeachten { get; set; }

        /// <summary>
        /// Darstellungsmoeglichkeiten fuer die Auswertung.
        /// </summary>
        public StatistikChartVorlage Darstellung { get; set; }

        /// <summary>
        /// Der Status des Modules.
        /// </summary>
        public bool IsBroken =>
            GewaehlteGruppierung == null &&
            Auswertungsformel == null &&
            _gewaehlteAuffaecherung == null &&
            Darstellung == null;

        /// <summary>
        /// Die eigene Vorlagenbeschreibung der Auswertungsvorlage.
        /// </summary>
        public string Beschreibung
        {
            get
            {
                // GewaehlteGruppierung may be null here; string.Format writes a null argument as
                // an empty string instead of failing.
                var filterkriterien = string.Format(
                    AuswertungsEinstellungenResources.Ausgabe_Beschreibung_Filterkriterien,
                    GewaehlteGruppierung,
                    GewaehlteAuffaecherung,
                    BausteinZeitlicheEinschraenkung.ErzeugeAusgabe(),
                    Auswertungsformel != null ? Auswertungsformel.Name : AuswertungsEinstellungenResources.Ausgabe_Keine_Formel_Gewaehlt);
                var optionen = new List<string>
                               {
                                   AlleDatenBeachten
                                       ? AuswertungsEinstellungenResources.Ausgabe_Option_AllesBeachten_Ja
                                       : AuswertungsEinstellungenResources.Ausgabe_Option_AllesBeachten_Nein,
                                   string.Format(AuswertungsEinstellungenResources.Ausgabe_Option_Auswahl_Begrenten, BausteinAuswahlEinschraenkung.ErzeugeAuswertbareAusgabe())
                               };
                // Boolean options come first and enum options after them, so the option block
                // always lists booleans before enums, each group in list order.
                foreach (var optionaleEinstellungBoolean in OptionaleEinstellungen.OfType<BausteinOptionaleEinstellungBoolean>())
                {
                    optionen.Add(optionaleEinstellungBoolean.Aktiv
                                     ? string.Format(AuswertungsEinstellungenResources.Ausgabe_Optionale_Einstellung_Ja, optionaleEinstellungBoolean.Name)
                                     : string.Format(AuswertungsEinstellungenResources.Ausgabe_Optionale_Einstellung_Nein, optionaleEinstellungBoolean.Name));
                }
                foreach (var optionaleEinstellungEnum in OptionaleEinstellungen.OfType<BausteinOptionaleEinstellungEnum>())
                {
                    optionen.Add(string.Format(AuswertungsEinstellungenResources.Ausgabe_Beschreibung_Optionale_Einstellung_Enum, optionaleEinstellungEnum.Name, optionaleEinstellungEnum.WertDisplayName));
                }
                var filter = new List<string>();
                foreach (var item in FilterList)
                {
                    filter.Add(item.ErzeugeLesbareAusgabe());
                }

                // An empty filter list still yields one line, so that section of the description
                // is never blank.
                if (!filter.Any())
                {
                    filter.Add(AuswertungsEinstellungenResources.Ausgabe_Kein_Filter_Ausgewaehlt);
                }
                var details = new List<string>();

                if (Auswertungsformel != null)
                {
                    if (!string.IsNullOrEmpty(Auswertungsformel.Beschreibung))
                    {
                        details.Add(string.Format(AuswertungsEinstellungenResources.Ausgabe_Formel_Beschreibung, Auswertungsformel.Beschreibung));
                    }
                }
                // The detail block is dropped entirely, heading included, when the formula has no
                // description.
                return string.Format(
                    AuswertungsEinstellungenResources.Ausgabe_Vorlagen_Beschreibung,
                    filterkriterien, new string('#', 20), string.Join(Environment.NewLine, optionen),
                    string.Join(Environment.NewLine, filter),
                    details.Count > 0 ? string.Format(AuswertungsEinstellungenResources.Ausgabe_Detailierte_Informationen, string.Join(Environment.NewLine, details)) : string.Empty);
            }
        }

        /// <summary>
        /// Die Fehlenden Rechte bei der letzten Rechteueberpruefung, wenn es eine fehlende Rechte gab.
        /// </summary>
        public List<BenutzerRecht> FehlendeRechte => _fehlendeRechte ?? new List<BenutzerRecht>();

        /// <summary>
        /// Erstellt eine StatistikAuswertungsVorlage aus einer cylatroStatistikvorlagenserialisierung.
        /// </summary>
        /// <param name="vorlage">Die Serialisierte Vorlage.</param>
        /// <returns>Die Vorlage, wenn erfolgreich.</returns>
        public static StatistikAuswertungsVorlage LadeAusExportString(cylatroStatistikvorlagenserialisierung vorlage)
        {
            return StatistikvorlagenExportImportHandler.LadeAusExportString(vorlage);
        }

        /// <summary>
        /// Erzeugt einen exportierbaren 'Import-String'
        /// </summary>
        /// <returns>Die exportierbare Variante der Vorlage.</returns>
        public string ErzeugeExportString()
        {
            return StatistikvorlagenExportImportHandler.ErzeugeExportString(this);
        }

        /// <summary>
        /// Prueft ob der Benutzer die Rechte hat die Vorlage anzusehen, ob es fehlende Rechte gab speichert die Methode
        /// in der Property <see cref="FehlendeRechte" />.
        /// </summary>
        /// <param name="kBenutzer">Die BenutzerId fuer die Pruefung, setzt sich der Rechtepruefer.Instance.kBenutzer.</param>
        /// <returns>Gibt true zurueck wenn ja, sonst false</returns>
        public bool HatRechte(int kBenutzer = -1)
        {
            // Zero or negative, including the default of -1, leaves the user currently set on the
            // shared Rechtepruefer unchanged. A positive id switches that shared state for every
            // later caller as well.
            if (kBenutzer > 0)
            {
                Rechtepruefer.Instance.SetBenutzer(kBenutzer);
            }

            var fehlendeRechte = new List<BenutzerRecht>();
            // A template with no grouping contributes no grouping rights.
            if (GewaehlteGruppierung != null)
            {
                fehlendeRechte.AddNewRange(GewaehlteGruppierung.GetFehlendeRechte());
            }
            fehlendeRechte.AddNewRange(GewaehlteAuffaecherung.GetFehlendeRechte());
            // Only active boolean options count, but every enum option counts whatever its value.
            foreach (var optionaleEinstellung in OptionaleEinstellungen.OfType<BausteinOptionaleEinstellungBoolean>().Where(x => x.Aktiv))
            {
                fehlendeRechte.AddNewRange(optionaleEinstellung.GetFehlendeRechte());
            }
            foreach (var optionaleEinstellung in OptionaleEinstellungen.OfType<BausteinOptionaleEinstellungEnum>())
            {
                fehlendeRechte.AddNewRange(optionaleEinstellung.GetFehlendeRechte());
            }

            // The formula is read once into a local so that all three checks below run against the
            // same instance.
            var formel = Auswertungsformel;
            if (formel != null)
            {
                fehlendeRechte.AddNewRange(formel.GetFehlendeRechte());
                // Beyond the formula's own rights, the rights of its category and of its module
                // are required too.
                fehlendeRechte.AddNewRange(Rechtepruefer.Instance.GetFehlenderechte(BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel)));
                fehlendeRechte.AddNewRange(Rechtepruefer.Instance.GetFehlenderechte(BaukastenAuswertungsModule.LadeModulByFormeltyp(formel.Formel)));
            }

            // Filters in any other status do not restrict the data, so their rights are not
            // demanded.
            foreach (var filter in FilterList.Where(x => x.Status == FilterStatus.Einschliessen || x.Status == FilterStatus.Ausschliessen))
            {
                fehlendeRechte.AddNewRange(Rechtepruefer.Instance.GetFehlenderechte(filter.BenoetigteRechte.ToList()));
            }

            // The result is stored only at the end. If a step above throws, FehlendeRechte still
            // reflects the previous check.
            _fehlendeRechte = fehlendeRechte;
            // True exactly when no missing right was collected.
            return !fehlendeRechte.Any();
        }

        /// <summary>
        /// Liefert die Kopie eigenen Vorlage zurueck.
        /// </summary>
        /// <returns>Die kopierte Vorlage.</returns>
        public StatistikAuswertungsVorlage GetCopy()
        {
            // Shallow copy: lists, filters and chart settings are shared with the source, so
            // changes to FilterList or OptionaleEinstellungen on the copy show up in the original.
            // EigeneVorlagenId is not carried over, so the copy has id 0.
            return new StatistikAuswertungsVorlage()
                   {
                       Name = Name,
                       EigeneBeschreibung = EigeneBeschreibung,
                       BausteinAuswahlEinschraenkung = BausteinAuswahlEinschraenkung,
                       GewaehlteGruppierung = GewaehlteGruppierung,
                       GewaehlteAuffaecherung = GewaehlteAuffaecherung,
                       Auswertungsformel = Auswertungsformel,
                       FilterList = FilterList,
                       BausteinZeitlicheEinschraenkung = BausteinZeitlicheEinschraenkung,
                       AlleDatenBeachten = AlleDatenBeachten,
                       OptionaleEinstellungen = OptionaleEinstellungen,
                       Darstellung = Darstellung
                   };
        }
    }
}
