/*
 * Groups return positions by item condition, taken from the ZustandId of the language-specific
 * condition table. Through ISetztEinschraenkungen it limits that table to the standard language
 * whenever the condition-name field is used. The filter dictionary is filled at lookup time, not
 * in the constructor. No joins are supplied.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Retouren;
using log4net;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Joins;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungRetourenpositionZustand : Gruppierungsfeld<GruppierungRetourenpositionZustand>, ISetztEinschraenkungen
{
	private static readonly ILog Logger = LogManager.GetLogger(typeof(GruppierungRetourenpositionZustand));

    /// <summary>
    /// Empty until GetEinschraenkungenByAuswahlfeld first runs SetzteEinschraenkungen.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>>
        _auswahleinschraenkungen = new();

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [BenutzerRecht.Retouren];

    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourenposZustandId;
    /// <summary>
    /// Name and KeineAngabeText are literal strings here, whereas the other groupings take theirs
    /// from AuswertungsEinstellungenResources.
    /// </summary>
    public override string Name => "Retourenposition";

    public AuswahlRetourenposZustandName AuswahlRetourenposZustandName =>
        StatistikSingleton<AuswahlRetourenposZustandName>.Instance;


    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleZustandSprache>.Instance.ZustandId;

    public override string KeineAngabeText => "Kein Artikelzustand";

    /// <summary>
    /// Rebuilds the filter before each lookup, then matches keys by SpaltenTyp. A field of another
    /// column type gets a new empty list.
    /// </summary>
    public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        SetzteEinschraenkungen();

        var treffer = _auswahleinschraenkungen.Keys
            .FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);

        return treffer != null ? _auswahleinschraenkungen[treffer] : [];
    }

    /// <summary>
    /// Reads the standard language key on every call and logs it at debug level. It overwrites the
    /// one entry under AuswahlRetourenposZustandName with an equality filter on
    /// TabelleZustandSprache.SpracheId.
    /// </summary>
    private void SetzteEinschraenkungen()
    {
        var standardsprache = cylatroSpracheusedList.Standard.BrowsePK;

        Logger.Debug($"Standardsprache: {standardsprache}");

        var einschraenkungSprache = new List<IAuswertungseinschraenkung>
        {
            new IstGleichEinschraenkung(StatistikTabelle<TabelleZustandSprache>.Instance.SpracheId, standardsprache)
        };

        _auswahleinschraenkungen[StatistikSingleton<AuswahlRetourenposZustandName>.Instance] = einschraenkungSprache;
    }
}
