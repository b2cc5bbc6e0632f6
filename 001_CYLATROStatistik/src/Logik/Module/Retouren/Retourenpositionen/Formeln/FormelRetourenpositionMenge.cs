/*
 * Defines the quantity formula for return positions, summing the Anzahl column of the return
 * position table. It is typed as a Summe formula and requires the Externe_Statistik_Retouren
 * right. Its joins cover the same tables as the return amount formula: return, delivery note
 * position, order position, order, and the return reason language restricted to the standard
 * language.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Retouren.Retourenpositionen.Formeln;
internal class FormelRetourenpositionMenge : ModulKategorieFormelBase
{
    public override string Name => StatistikVorlagenResources.Formel_Menge;
    public override string Beschreibung => StatistikVorlagenResources.Formel_Menge_Retourenposition_Beschreibung;
    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.RetourenpositionenMenge;
    public override string BasisYSelect => StatistikTabelle<TabelleRetourenPositionen>.Instance.Anzahl.QualifiedName;

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [StatistikTabelle<TabelleRetourenPositionen>.Instance.Anzahl];
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Externe_Statistik_Retouren];

    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        // The Y select reads only Anzahl from the return position, while the other joins pull in
        // the return, delivery note, order and language tables. The Retoure join here names the
        // header column first, whereas the amount formula names the position column first.
        return
            [
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleRetouren>.Instance.RetoureId, StatistikTabelle<TabelleRetourenPositionen>.Instance.RetoureId, false),
                StatistikTabelle<TabelleRetourenPositionen>.Instance.JoinAufRetourengrundSprache,
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, StatistikTabelle<TabelleAuftragPositionen>.Instance.AuftragId, false),
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleLieferscheinPos>.Instance.LieferscheinPosId, StatistikTabelle<TabelleRetourenPositionen>.Instance.LieferscheinPosId, false),
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleAuftragPositionen>.Instance.AuftragPosId, StatistikTabelle<TabelleLieferscheinPos>.Instance.BestellPosId, false),
                MultipleJoinTabellenModel.Standardsprachenjoin(StatistikTabelle<TabelleRetourengrundSprache>.Instance.SpracheId)
            ];
    }
}
