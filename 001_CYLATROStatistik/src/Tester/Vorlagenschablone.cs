/*
 * Describes which statistic building blocks a test run should cover: it loads the available
 * modules, categories, formulas, time ranges, grouping and breakdown fields and filters from the
 * Baukasten classes and drops any that were registered as exclusions. The exclusion lists are only
 * read when a Verfuegbare member is called, so exclusions added through the Add methods take
 * effect on the next query. Formulas are derived from the categories, which in turn come from the
 * non-excluded modules.
 */
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Filter;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;

namespace CYLATRO.Statistik.Tester;

public class Vorlagenschablone {
    /// <summary>
    /// Exclusions are matched by key rather than by reference: fields by Spalte, filters by
    /// StatistikfilterTyp, formulas by Formel, categories by Kategorie, modules by ModulTyp and
    /// time ranges by their type value.
    /// </summary>
    private readonly List<BausteinAuswahlFeld> _zuIgnorierendeAuffaecherungsfelder = [];
    private readonly List<IStatistikfilter> _zuIgnorierendeFilter = [];
    private readonly List<BausteinStatistikFormel> _zuIgnorierendeFormel = [];
    private readonly List<BausteinAuswahlFeld> _zuIgnorierendeGruppierungsfelder = [];
    private readonly List<BausteinModulKategorie> _zuIgnorierendeKategorie = [];
    private readonly List<BausteinAuswertungsModul> _zuIgnorierendeModule = [];
    private readonly List<ZeitraumTemplateTyp> _zuIgnorierendeZeitraeume = [];

    /// <summary>
    /// Reloaded and filtered again on every access.
    /// </summary>
    public List<BausteinAuswertungsModul> VerfuegbareModule
        => BaukastenAuswertungsModule.LadeVerfuegbareModule()
                                     .Where(modul => _zuIgnorierendeModule.All(iModul => iModul.ModulTyp != modul.ModulTyp))
                                     .ToList();

    public List<BausteinStatistikFormel> VerfuegbareFormeln() {
        List<BausteinStatistikFormel> formeln = VerfuegbareKategorien().SelectMany(kategorie => BaukastenAuswertungsModule.LadeFormelnByKategorie(kategorie.Kategorie)).ToList();
        foreach (BausteinStatistikFormel ignorierendeFormel in _zuIgnorierendeFormel) {
            // Only the first formula with a matching Formel is removed per exclusion entry; if
            // none matches, Remove receives null and leaves the list unchanged.
            BausteinStatistikFormel? formel = formeln.FirstOrDefault(x => x.Formel == ignorierendeFormel.Formel);
            formeln.Remove(formel!);
        }

        return formeln;
    }

    public List<IZeitraumTemplate> VerfuegbareZeitraeume(BausteinStatistikFormel formel)
        => RelativZeitraumTemplateCollection.LadeAlleUnterstuetzteZeitraeume(formel)
                                            .Where(template => _zuIgnorierendeZeitraeume.All(zeitraum => zeitraum != template.ZeitraumTemplateTyp))
                                            .ToList();

    public List<BausteinAuswahlFeld> VerfuegbareGruppierungsfelder(BausteinStatistikFormel formel)
        => BaukastenAuswaehlbareFelder.LadeGruppierungen(formel)
                                      .Where(feld => _zuIgnorierendeGruppierungsfelder.All(auswahlFeld => auswahlFeld.Spalte != feld.Spalte))
                                      .ToList();

    public List<BausteinAuswahlFeld> VerfuegbareAuffaecherungsfelder(BausteinStatistikFormel formel)
        => BaukastenAuswaehlbareFelder.LadeAuffaecherungen(formel)
                                      .Where(feld => _zuIgnorierendeAuffaecherungsfelder.All(auswahlFeld => auswahlFeld.Spalte != feld.Spalte))
                                      .ToList();

    public List<IStatistikfilter> VerfuegbareFilter(BausteinStatistikFormel formel)
        => BaukastenVerfuegbareFilter.LadeModulFilter(formel)
                                     .Where(filter => _zuIgnorierendeFilter.All(statistikFilter => statistikFilter.StatistikfilterTyp != filter.StatistikfilterTyp))
                                     .ToList();

    public List<BausteinModulKategorie> VerfuegbareKategorien() {
        List<BausteinModulKategorie> alleModuleKategorien = [];
        // Categories are appended once per module, so a category returned for two modules appears
        // twice, and its formulas are then loaded twice in VerfuegbareFormeln.
        foreach (BausteinAuswertungsModul modul in VerfuegbareModule) {
            alleModuleKategorien.AddRange(BaukastenAuswertungsModule.LadeKategorienByModul(modul.ModulTyp));
        }

        // The category exclusion is applied after all modules have been collected, so it removes
        // every occurrence of a matching Kategorie.
        return alleModuleKategorien.Where(kategorie => _zuIgnorierendeKategorie.All(modulKategorie => modulKategorie.Kategorie != kategorie.Kategorie))
                                   .ToList();
    }

    #region Ausnahmen

    /// <summary>
    /// Only appends; nothing removes an exclusion, and adding the same one twice has no further
    /// effect on the results.
    /// </summary>
    public void AddZuIgnorierendesModul(BausteinAuswertungsModul modul)
        => _zuIgnorierendeModule.Add(modul);

    public void AddZuIgnorierendesFormel(BausteinStatistikFormel formel)
        => _zuIgnorierendeFormel.Add(formel);

    public void AddZuIgnorierendesZeitraum(ZeitraumTemplateTyp zeitraumTyp)
        => _zuIgnorierendeZeitraeume.Add(zeitraumTyp);

    public void AddZuIgnorierendeGruppierungsFeld(BausteinAuswahlFeld gruppierungsfeld)
        => _zuIgnorierendeGruppierungsfelder.Add(gruppierungsfeld);

    public void AddZuIgnorierendesAuffaecherungsFeld(BausteinAuswahlFeld auffaecherungsfeld)
        => _zuIgnorierendeAuffaecherungsfelder.Add(auffaecherungsfeld);

    public void AddZuIgnorierendesFilter(IStatistikfilter filter)
        => _zuIgnorierendeFilter.Add(filter);

    public void AddZuIgnorierendesKategorie(BausteinModulKategorie kategorie)
        => _zuIgnorierendeKategorie.Add(kategorie);

    #endregion
}
