/*
 * Groups rows by HerstellerId of TabelleHersteller and exposes AuswahlHersteller. The constructor
 * registers the AuswahlHersteller singleton with an empty join list. GetJoinsByAuswahlfeld then
 * finds that entry by SpaltenTyp and returns its list.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungHerstellerId : Gruppierungsfeld<GruppierungHerstellerId>
{
    /// <summary>
    /// Holds exactly one entry, which the constructor fills.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _verbindungsjoins = new();

    public GruppierungHerstellerId()
    {
        // The key comes from StatistikSingleton<AuswahlHersteller>.Instance, while Herstellername
        // returns AuswahlHersteller.Instance. The lookup below compares only SpaltenTyp.
        _verbindungsjoins[StatistikSingleton<AuswahlHersteller>.Instance] = [];
    }

    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.HerstellerId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Hersteller;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleHersteller>.Instance.HerstellerId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Hersteller_KeineAngabe;
    public AuswahlHersteller Herstellername => AuswahlHersteller.Instance;

    /// <summary>
    /// Uses First, so a field whose SpaltenTyp matches no key throws InvalidOperationException. A
    /// matching field gets the stored empty list, which is the same instance on every call.
    /// </summary>
    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return _verbindungsjoins.First(x => x.Key.SpaltenTyp == auswahlFeld.SpaltenTyp).Value;
    }
}
