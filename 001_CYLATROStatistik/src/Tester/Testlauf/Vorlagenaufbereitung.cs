/*
 * Expands a Vorlagenschablone into concrete evaluation templates. VorlagenErstellen walks the
 * available formulas in parallel, asks the schablone for that formula's groupings, breakdowns,
 * time ranges and filters, and lets FormelVorlagen combine them. Results accumulate in one
 * instance list, which Ausgangssituation later summarises, so it should run after
 * VorlagenErstellen.
 */
using System.Diagnostics;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.Models;

namespace CYLATRO.Statistik.Tester.Testlauf;

public class Vorlagenaufbereitung {
    /// <summary>
    /// Grows with every VorlagenErstellen call and is never cleared, so repeated calls on one
    /// instance append to the same list.
    /// </summary>
    private readonly List<StatistikAuswertungsVorlage> _vorlagen;

    public Vorlagenaufbereitung() {
        _vorlagen = new List<StatistikAuswertungsVorlage>();
    }

    public List<StatistikAuswertungsVorlage> VorlagenErstellen(Vorlagenschablone vorlagenschablone) {
        // AddRange runs the parallel query to completion; without AsOrdered the templates of
        // different formulas can arrive in any order.
        _vorlagen.AddRange(vorlagenschablone.VerfuegbareFormeln()
                                .AsParallel()
                                .SelectMany(formel => {
                                    List<BausteinAuswahlFeld> gruppierungen = vorlagenschablone.VerfuegbareGruppierungsfelder(formel);
                                    List<BausteinAuswahlFeld> auffaecherungen = vorlagenschablone.VerfuegbareAuffaecherungsfelder(formel);
                                    List<IZeitraumTemplate> zeitraeume = vorlagenschablone.VerfuegbareZeitraeume(formel);
                                    List<IStatistikfilter> filter = vorlagenschablone.VerfuegbareFilter(formel);

                                    return FormelVorlagen(formel, gruppierungen, auffaecherungen, zeitraeume, filter);
                                }));
        return _vorlagen;
    }

    /// <summary>
    /// Summary with counts grouped by formula of the templates VorlagenErstellen built.
    /// </summary>
    public string Ausgangssituation()
        => $"Vorlagen: [{_vorlagen.Count}]\r\n"
         + $"{string.Join(Environment.NewLine, _vorlagen.GroupBy(vorlage => vorlage.Auswertungsformel.Formel)
                                                         .Select(vorlages => $"   - {vorlages.Key} [{vorlages.Count()}]"))}";

    /// <summary>
    /// A missing filter list becomes an empty one, so FilterList is never null.
    /// </summary>
    private StatistikAuswertungsVorlage ErzeugeVorlage(BausteinStatistikFormel              formel,
                                                       BausteinAuswahlFeld                  gruppierung,
                                                       BausteinAuswahlFeld                  auffaecherung,
                                                       IZeitraumTemplate                    zeitraum,
                                                       List<FilterModel>?                   filter = null)
        => new(0) {
            Auswertungsformel         = formel,
            GewaehlteGruppierung      = gruppierung,
            GewaehlteAuffaecherung    = auffaecherung,
            BausteinZeitlicheEinschraenkung = new BausteinZeitlicheEinschraenkung(zeitraum),
            FilterList                = filter ?? []
        };

    /// <summary>
    /// Builds one template without filters for each grouping and breakdown pair, and a second one
    /// with filters when the formula has any. Only the first time range is used, and an empty
    /// zeitraeume list yields no templates.
    /// </summary>
    private List<StatistikAuswertungsVorlage> FormelVorlagen(BausteinStatistikFormel       formel,
                                                             List<BausteinAuswahlFeld>      gruppierungen,
                                                             List<BausteinAuswahlFeld>      auffaecherungen,
                                                             List<IZeitraumTemplate>        zeitraeume,
                                                             List<IStatistikfilter>         filter) {
        // Both calls to ErzeugeVorlage need zeitraeume.First(), which would throw on an empty
        // list.
        if (zeitraeume.Count == 0) {
            return [];
        }
        int i = 0;
        // Only used for the progress trace, e.g. 3 groupings and 4 breakdowns with filters present
        // give 3 * 4 * 2 = 24.
        int erwarteteAnzahl = gruppierungen.Count * auffaecherungen.Count * (filter.Count > 0
                                             ? 2
                                             : 1);
        List<StatistikAuswertungsVorlage> vorlagen = [];
        List<FilterModel> filterVorlagen = [];
        if (filter.Count > 0) {
            // Each filter whose list has at least one item becomes a FilterModel that includes
            // just the first item; filters with an empty list are skipped, so filterVorlagen can
            // end up empty even though filter.Count is above zero.
            foreach (IStatistikfilter filterModel in filter) {
                FilterModel filterInstanz = new(filterModel);
                List<FilterItem> filterItems = filterInstanz.Filter.LadeFilterbareListe();
                if (filterItems.Count == 0) {
                    continue;
                }
                filterInstanz.Status = FilterStatus.Einschliessen;
                filterInstanz.FilterElemente.Add(filterItems.First());
                filterVorlagen.Add(filterInstanz);
            }
        }

        // Enumerating a ParallelQuery with foreach runs the loop body on the enumerating thread,
        // so vorlagen.Add is not called concurrently, but the order of groupings and breakdowns is
        // not fixed.
        foreach (BausteinAuswahlFeld gruppierung in gruppierungen.AsParallel()) {
            foreach (BausteinAuswahlFeld auffaecherung in auffaecherungen.AsParallel()) {
                vorlagen.Add(ErzeugeVorlage(formel, gruppierung, auffaecherung, zeitraeume.First(), null));
                i++;
                if (filter.Count > 0) {
                    // Every filtered template receives the same filterVorlagen list instance.
                    vorlagen.Add(ErzeugeVorlage(formel, gruppierung, auffaecherung, zeitraeume.First(), filterVorlagen));
                    i++;
                }
            }
            // The counter is cumulative, so each grouping prints the running total of templates
            // built so far.
            Trace.WriteLine($"Fortschritt: {i}/{erwarteteAnzahl}");
        }
        return vorlagen;
    }
}
