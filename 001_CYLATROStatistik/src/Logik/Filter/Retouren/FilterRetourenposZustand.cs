/*
 * Supplies a text-valued statistics filter on the name column of TabelleZustandSprache, listing
 * item conditions in the standard language. Both its name and its empty-entry label are fixed
 * German strings rather than resources, and it requires the RpViewRetouren right.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Database;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.Filter.Retouren;

internal class FilterRetourenposZustand : TextItems, IStatistikfilter, IIstRechteAbhaengig
{
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.RpViewRetouren };

    public string Name => "Zustand Retourenposition";
    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleZustandSprache>.Instance.Name;
    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RetourenposZustandId;

    /// <summary>
    /// The empty entry uses id 0 for positions without a condition.
    /// </summary>
    protected override FilterItem? KeineAngabeItem => new FilterItem(0, "Kein Artikelzustand");

    protected override List<FilterItem> LadeItems()
    {
        // Reads all condition-language rows through DB.ConnectionFactory and keeps those of the
        // standard language. Each row is keyed by kZustand, with cName as label.
        return DB.ConnectionFactory().FindAll<cylatroZustandsprache>()
            .Where(zustand => zustand.kSprache == cylatroSpracheusedList.Standard.kSprache)
            .Select(zustand => new FilterItem(zustand.kZustand, zustand.cName))
            .ToList();
    }
}
