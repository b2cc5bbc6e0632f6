/*
 * Holds one shared list of predefined relative periods (days, weeks, months, years, relative and
 * fixed quarters, and a seven-day span) and turns them into period choices. The private
 * constructor fills the list once in a fixed order, and Instance gives access to it. The static
 * helpers copy the list, put an all-time entry at the front and the dynamic and custom entries at
 * the end, and resolve saved choices back into concrete dates. Every template computes its dates
 * from the current time when it is read, so calls made at different moments return different
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.Auswertung.Daten;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Dynamisch;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Jahr;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Monate;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Quartal;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Tag;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Woche;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert
{
    /// <summary>
    /// Derives from Collection, so the shared object has Add, Insert and Remove; the static helpers
    /// below copy it before they add entries, which leaves it unchanged.
    /// </summary>
    public class RelativZeitraumTemplateCollection : System.Collections.ObjectModel.Collection<IZeitraumTemplate>
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static RelativZeitraumTemplateCollection _instance;

        private readonly VonBisMonatBase _dieserMonat =
            new VonBisMonatBase(
                ZeitraumTemplateTyp.DieserMonat,
                0, AuswertungsEinstellungenResources.Zeitraum_Dieser_Monat);

        private readonly QuartalZeitraumBase _diesesQuartal =
            new QuartalZeitraumBase(
                ZeitraumTemplateTyp.DiesesQuartal,
                0, AuswertungsEinstellungenResources.Zeitraum_Dieses_Quartal);

        private readonly WochenZeitraum _dieseWoche =
            new WochenZeitraum(
                ZeitraumTemplateTyp.DieseWoche,
                0, AuswertungsEinstellungenResources.Zeitraum_Diese_Woche);

        /// <summary>
        /// Fixed quarters: quartal picks Q1 to Q4, and offset picks the year relative to the
        /// current one (0, -1, -2).
        /// </summary>
        private readonly ZeitraumQuartalFix _drittesQuartalAktuellesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.DrittesQuartalDiesesJahr,
                quartal: 3, offset: 0,
                name: AuswertungsEinstellungenResources.Zeitraum_Drittes_Quartal_Dieses_Jahr);

        private readonly ZeitraumQuartalFix _drittesQuartalLetztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.DrittesQuartalLetztesJahr,
                quartal: 3, offset: -1,
                name: AuswertungsEinstellungenResources.Zeitraum_Drittes_Quartal_Letztes_Jahr);

        private readonly ZeitraumQuartalFix _drittesQuartalVorletztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.DrittesQuartalVorletztesJahr,
                quartal: 3, offset: -2,
                name: AuswertungsEinstellungenResources.Zeitraum_Drittes_Quartal_Vorletztes_Jahr);

        private readonly ZeitraumQuartalFix _erstesQuartalAktuellesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ErstesQuartalDiesesJahr,
                quartal: 1, offset: 0,
                name: AuswertungsEinstellungenResources.Zeitraum_Erstes_Quartal_Dieses_Jahr);

        private readonly ZeitraumQuartalFix _erstesQuartalLetztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ErstesQuartalLetztesJahr,
                quartal: 1, offset: -1,
                name: AuswertungsEinstellungenResources.Zeitraum_Erstes_Quartal_Letztes_Jahr);

        private readonly ZeitraumQuartalFix _erstesQuartalVorletztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ErstesQuartalVorletztesJahr,
                quartal: 1, offset: -2,
                name: AuswertungsEinstellungenResources.Zeitraum_Erstes_Quartal_Vorletztes_Jahr);

        /// <summary>
        /// VonBisTagBase subtracts this count, so 1 places the day one day before now.
        /// </summary>
        private readonly VonBisTagBase _gesternTag =
            new VonBisTagBase(
                ZeitraumTemplateTyp.GesternTag,
                1, AuswertungsEinstellungenResources.Zeitraum_Gestern);

        private readonly VonBisTagBase _heuteTag =
            new VonBisTagBase(
                ZeitraumTemplateTyp.HeuteTag,
                0, AuswertungsEinstellungenResources.Zeitraum_Heute);

        /// <summary>
        /// Takes the name before the numbers, unlike the other templates; 7 and DynamischeTypen.Tag
        /// are the count and type pair that FindeZeitraum passes as DynamischeAnzahl and
        /// DynamischerTyp.
        /// </summary>
        private readonly VonBisDynamisch _letztenSiebenTage =
            new VonBisDynamisch(
                ZeitraumTemplateTyp.LetztenSiebenTage,
                AuswertungsEinstellungenResources.Zeitraum_Letzten_7_Tage, 7, DynamischeTypen.Tag);

        /// <summary>
        /// Month templates count back with positive numbers (1 here, 2 below), like the day
        /// templates, while the week, quarter and year templates use negative offsets.
        /// </summary>
        private readonly VonBisMonatBase _letzterMonat =
            new VonBisMonatBase(
                ZeitraumTemplateTyp.LetzterMonat,
                1, AuswertungsEinstellungenResources.Zeitraum_Letzter_Monat);

        private readonly VonBisJahr _letztesJahr =
            new VonBisJahr(
                ZeitraumTemplateTyp.LetztesJahr,
                -1, AuswertungsEinstellungenResources.Zeitraum_Letztes_Jahr);

        private readonly QuartalZeitraumBase _letztesQuartal =
            new QuartalZeitraumBase(
                ZeitraumTemplateTyp.LetztesQuartal,
                -1, AuswertungsEinstellungenResources.Zeitraum_Letztes_Quartal);

        private readonly WochenZeitraum _letzteWoche =
            new WochenZeitraum(
                ZeitraumTemplateTyp.LetzteWoche,
                -1, AuswertungsEinstellungenResources.Zeitraum_Letzte_Woche);

        private readonly ZeitraumQuartalFix _viertesQuartalAktuellesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ViertesQuartalDiesesJahr,
                quartal: 4, offset: 0, name: AuswertungsEinstellungenResources.Zeitraum_Viertes_Quartal_Dieses_Jahr);

        private readonly ZeitraumQuartalFix _viertesQuartalLetztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ViertesQuartalLetztesJahr,
                quartal: 4, offset: -1,
                name: AuswertungsEinstellungenResources.Zeitraum_Viertes_Quartal_Letztes_Jahr);

        private readonly ZeitraumQuartalFix _viertesQuartalVorletztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ViertesQuartalVorletztesJahr,
                quartal: 4, offset: -2,
                name: AuswertungsEinstellungenResources.Zeitraum_Viertes_Quartal_Vorletztes_Jahr);

        private readonly VonBisJahr _vonBisDiesesJahr =
            new VonBisJahr(
                ZeitraumTemplateTyp.DiesesJahr,
                0,
                AuswertungsEinstellungenResources.Zeitraum_Dieses_Jahr);

        private readonly VonBisTagBase _vorGesternTag =
            new VonBisTagBase(
                ZeitraumTemplateTyp.VorGesternTag,
                2, AuswertungsEinstellungenResources.Zeitraum_Vorgestern);

        private readonly VonBisMonatBase _vorLetzterMonat =
            new VonBisMonatBase(
                ZeitraumTemplateTyp.VorLetzterMonat,
                2, AuswertungsEinstellungenResources.Zeitraum_Vorletzter_Monat);

        private readonly VonBisJahr _vorLetztesJahr =
            new VonBisJahr(
                ZeitraumTemplateTyp.VorLetztesJahr,
                -2, AuswertungsEinstellungenResources.Zeitraum_Vorletztes_Jahr);

        private readonly QuartalZeitraumBase _vorletztesQuartal =
            new QuartalZeitraumBase(
                ZeitraumTemplateTyp.VorletztesQuartal,
                -2, AuswertungsEinstellungenResources.Zeitraum_Vorletztes_Quartal);

        private readonly WochenZeitraum _vorLetzteWoche =
            new WochenZeitraum(
                ZeitraumTemplateTyp.VorLetzteWoche,
                -2, AuswertungsEinstellungenResources.Zeitraum_Vorletzte_Woche);

        /// <summary>
        /// The only relative template that goes back three steps; days, weeks, months and years
        /// stop at two.
        /// </summary>
        private readonly QuartalZeitraumBase _vorvorletztesQuartal =
            new QuartalZeitraumBase(
                ZeitraumTemplateTyp.VorVorLetztesQuartal,
                -3, AuswertungsEinstellungenResources.Zeitraum_Vorvorletztes_Quartal);

        private readonly ZeitraumQuartalFix _zweitesQuartalAktuellesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ZweitesQuartalDiesesJahr,
                quartal: 2, offset: 0,
                name: AuswertungsEinstellungenResources.Zeitraum_Zweites_Quartal_Dieses_Jahr);

        private readonly ZeitraumQuartalFix _zweitesQuartalLetztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ZweitesQuartalLetztesJahr,
                quartal: 2, offset: -1,
                name: AuswertungsEinstellungenResources.Zeitraum_Zweites_Quartal_Letztes_Jahr);

        private readonly ZeitraumQuartalFix _zweitesQuartalVorletztesJahr =
            new ZeitraumQuartalFix(
                ZeitraumTemplateTyp.ZweitesQuartalVorletztesJahr,
                quartal: 2, offset: -2,
                name: AuswertungsEinstellungenResources.Zeitraum_Zweites_Quartal_Vorletztes_Jahr);

        /// <summary>
        /// The order of the Add calls is the order callers see in every list built from Instance;
        /// the fields are declared alphabetically but are added grouped by unit.
        /// </summary>
        private RelativZeitraumTemplateCollection()
        {
            Add(_heuteTag);
            Add(_gesternTag);
            Add(_vorGesternTag);

            Add(_dieseWoche);
            Add(_letzteWoche);
            Add(_vorLetzteWoche);

            Add(_dieserMonat);
            Add(_letzterMonat);
            Add(_vorLetzterMonat);

            Add(_vonBisDiesesJahr);
            Add(_letztesJahr);
            Add(_vorLetztesJahr);

            Add(_diesesQuartal);
            Add(_letztesQuartal);
            Add(_vorletztesQuartal);
            Add(_vorvorletztesQuartal);
            // The fixed quarters are grouped by year, current year first, and each year runs Q1 to
            // Q4.
            Add(_erstesQuartalAktuellesJahr);
            Add(_zweitesQuartalAktuellesJahr);
            Add(_drittesQuartalAktuellesJahr);
            Add(_viertesQuartalAktuellesJahr);
            Add(_erstesQuartalLetztesJahr);
            Add(_zweitesQuartalLetztesJahr);
            Add(_drittesQuartalLetztesJahr);
            Add(_viertesQuartalLetztesJahr);
            Add(_erstesQuartalVorletztesJahr);
            Add(_zweitesQuartalVorletztesJahr);
            Add(_drittesQuartalVorletztesJahr);
            Add(_viertesQuartalVorletztesJahr);
            // The seven-day span comes after all quarter entries.
            Add(_letztenSiebenTage);
        }

        /// <summary>
        /// Builds the collection on first access; later reads return the same object, so all its
        /// template instances are shared.
        /// </summary>
        public static RelativZeitraumTemplateCollection Instance => _instance ?? (_instance = new RelativZeitraumTemplateCollection());

        /// <summary>
        /// Returns a new list on each call: all-time first, then the shared templates in
        /// constructor order, then a custom range and a one-month dynamic span. With a formula, the
        /// all-time entry is tied to the base time column of the formula's category; without one it
        /// uses the parameterless VonBisGesamt.
        /// </summary>
        public static List<IZeitraumTemplate> LadeAlleUnterstuetzteZeitraeume(
            BausteinStatistikFormel formel = null)
        {
            // ToList copies the references into a new list, so the inserts and appends below leave
            // Instance untouched.
            var result = Instance.ToList();
            result.Add(new VonBisBenutzerdefiniert());
            result.Add(new VonBisDynamisch(1, DynamischeTypen.Monat));
            if (formel != null)
            {
                var kategorie = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);
                // This Insert at 0 runs after the two Adds, so the final order is all-time,
                // predefined, custom, dynamic.
                result.Insert(0, new VonBisGesamt(kategorie.BasisZeitTabelleSpalte));
            }
            else
            {
                result.Insert(0, new VonBisGesamt());
            }

            return result;
        }

        /// <summary>
        /// Gives the earliest date in the base time column of the formula's category; any exception
        /// on the way, including one from a null formula, returns DateTime.MinValue instead of
        /// propagating.
        /// </summary>
        public static DateTime LadeGesamt(BausteinStatistikFormel formel)
        {
            try
            {
                var kategorie = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);
                return SpaltenDatumAbhaengigkeitsManager.Instance.FindeErstesDatum(kategorie.BasisZeitTabelleSpalte);
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Copies each template's dates, taken at this moment, into plain period objects, then adds
        /// all-time at the front and dynamic and custom at the end; the last two come in the
        /// opposite order to LadeAlleUnterstuetzteZeitraeume.
        /// </summary>
        public static List<BausteinZeitlicheEinschraenkung> LadeRelativeZeitraeume(BausteinStatistikFormel formel)
        {
            // Resolved before the list is built; a null formula throws here, unlike in LadeGesamt.
            var kategorie = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);
            // Orders each pair so Von is never later than Bis: a template reporting Von 31 March
            // and Bis 1 January becomes 1 January to 31 March, and equal values stay as they are.
            // Each property is read twice, and every read recomputes from the clock.
            var result =
                Instance
                    .Select(x => new BausteinZeitlicheEinschraenkung
                    {
                        ZeitraumTemplateTyp = x.ZeitraumTemplateTyp,
                        Von = x.Von < x.Bis ? x.Von : x.Bis,
                        Bis = x.Bis > x.Von ? x.Bis : x.Von,
                        Name = x.Name
                    })
                    .ToList();
            // All-time runs from the first recorded date of the category's base time column up to
            // this moment.
            result.Insert(0, new BausteinZeitlicheEinschraenkung
            {
                Name = AuswertungsEinstellungenResources.Zeitraum_Gesamt,
                Von = SpaltenDatumAbhaengigkeitsManager.Instance.FindeErstesDatum(kategorie.BasisZeitTabelleSpalte),
                Bis = DateTime.Now,
                ZeitraumTemplateTyp = ZeitraumTemplateTyp.Gesamt
            });

            // These two entries are built through the constructor that takes a template, not
            // copied field by field like the entries above.
            result.Add(new BausteinZeitlicheEinschraenkung(new VonBisDynamisch(1, DynamischeTypen.Monat)));
            result.Add(new BausteinZeitlicheEinschraenkung(new VonBisBenutzerdefiniert()));
            return result;
        }

        /// <summary>
        /// Rebuilds the full list on every call and returns the first entry of the requested type;
        /// First throws InvalidOperationException if no entry matches.
        /// </summary>
        public static BausteinZeitlicheEinschraenkung GetByTyp(BausteinStatistikFormel auswertungsformel, ZeitraumTemplateTyp typ)
        {
            return LadeRelativeZeitraeume(auswertungsformel).First(x => x.ZeitraumTemplateTyp == typ);
        }

        /// <summary>
        /// Turns a stored period choice into fresh dates for the given column. Null or all-time
        /// becomes the first date of the column up to now. A dynamic choice is rebuilt from its
        /// stored count and type. Any other type is looked up in the shared templates, and if none
        /// matches, the stored dates are used as a custom range.
        /// </summary>
        internal static BausteinZeitlicheEinschraenkung FindeZeitraum(BausteinZeitlicheEinschraenkung baustein, TabellenSpalteInfo spalte)
        {
            // Null is treated like all-time, so a missing choice still gives a period.
            if (baustein == null || baustein.ZeitraumTemplateTyp == ZeitraumTemplateTyp.Gesamt)
            {
                return new BausteinZeitlicheEinschraenkung
                {
                    Name = AuswertungsEinstellungenResources.Zeitraum_Gesamt,
                    Von = SpaltenDatumAbhaengigkeitsManager.Instance.FindeErstesDatum(spalte),
                    Bis = DateTime.Now,
                    ZeitraumTemplateTyp = ZeitraumTemplateTyp.Gesamt
                };
            }
            else if (baustein.ZeitraumTemplateTyp == ZeitraumTemplateTyp.Dynamisch)
            {
                // Rebuilding from count and type moves the window with the current date instead of
                // reusing the stored Von and Bis.
                var dynamisch = new VonBisDynamisch(baustein.DynamischeAnzahl, baustein.DynamischerTyp);
                return new BausteinZeitlicheEinschraenkung
                {
                    Name = dynamisch.Name,
                    Von = dynamisch.Von,
                    Bis = dynamisch.Bis,
                    DynamischerTyp = dynamisch.DynamischerTyp,
                    DynamischeAnzahl = dynamisch.DynamischeAnzahl,
                    ZeitraumTemplateTyp = dynamisch.ZeitraumTemplateTyp
                };
            }
            // Unknown types fall back to the stored Von and Bis, and the returned type is then
            // whatever the custom template reports.
            var template = Instance.FirstOrDefault(x => x.ZeitraumTemplateTyp == baustein.ZeitraumTemplateTyp) ?? new VonBisBenutzerdefiniert(baustein.Von, baustein.Bis);
            // Unlike the other branches, only the type, Von and Bis are set here; Name and the
            // dynamic fields keep their defaults, and Von and Bis are not reordered.
            return new BausteinZeitlicheEinschraenkung
            {
                ZeitraumTemplateTyp = template.ZeitraumTemplateTyp,
                Von = template.Von,
                Bis = template.Bis
            };
        }

        /// <summary>
        /// Returns the shared template, not a copy, so its dates still follow the clock on every
        /// read.
        /// </summary>
        public IRelativerZeitraum DieserMonat => _dieserMonat;

        /// <summary>
        /// Creates a new VonBisGesamt on every read, without a column, as in the parameterless case
        /// of LadeAlleUnterstuetzteZeitraeume.
        /// </summary>
        public IZeitraumTemplate Gesamt => new VonBisGesamt();
    }
}
