/*
 * Groups purchasing data by the FirmaId of TabelleLieferantenbestellung. The company name is held
 * in TabelleFirma. For that reason the constructor records a join from TabelleFirma.FirmaId to
 * TabelleLieferantenbestellung.FirmaId under the FirmaName selection field. GetJoinsByAuswahlfeld
 * hands that join list to callers through ISetztJoins.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungEinkaufFirmaId : Gruppierungsfeld<GruppierungEinkaufFirmaId>, ISetztJoins
{
    /// <summary>
    /// Maps a selection field to the joins it needs. It is filled once in the constructor and only
    /// read after that.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joinDictionary = new();

    public GruppierungEinkaufFirmaId()
    {
        // The key is AuswahlFirmaName.Instance, reached through the FirmaName property. The join
        // links the company table to the purchase order table on FirmaId.
        _joinDictionary[FirmaName] =
        [
            TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleFirma>.Instance.FirmaId, StatistikTabelle<TabelleLieferantenbestellung>.Instance.FirmaId)
        ];
    }

    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.EinkaufFirma;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_EinkaufFirma;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.FirmaId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_EinkaufFirma_KeineAngabe;
    public AuswahlFirmaName FirmaName => AuswahlFirmaName.Instance;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_04
    ];

    /// <summary>
    /// First checks by SpaltenTyp whether any registered field matches. It then looks up the list
    /// using the passed field itself as the key. A field with no match gets a new empty list.
    /// </summary>
    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return _joinDictionary.Any(x => x.Key.SpaltenTyp == auswahlFeld.SpaltenTyp)
            ? _joinDictionary[auswahlFeld]
            : [];
    }
}
