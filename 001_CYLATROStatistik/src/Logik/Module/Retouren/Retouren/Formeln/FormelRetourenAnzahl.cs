/*
 * Counting formula for the returns category. It selects the return id column as the Y value and
 * marks the formula as a count. It asks for a join from the order table to the returns table over
 * the order id, and using it needs the returns-count right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Retouren.Retouren.Formeln;

internal class FormelRetourenAnzahl : ModulKategorieFormelBase
{
    public override string Name => StatistikVorlagenResources.Formel_Anzahl;

    public override string Beschreibung => string.Empty;

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.RetourenAnzahl;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [
        StatistikTabelle<TabelleRetouren>.Instance.RetoureId
    ];

    /// <summary>
    /// The select holds only the qualified return id name with no aggregate of its own; FormelArt
    /// marks the formula as Anzahl.
    /// </summary>
    public override string BasisYSelect => $"{StatistikTabelle<TabelleRetouren>.Instance.RetoureId.QualifiedName}";

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Anzahl;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [
            BenutzerRecht.StatistikRetourenCount
        ];

    /// <summary>
    /// The join ties each return to its order by matching TabelleAuftrag.AuftragId with
    /// TabelleRetouren.AuftragId.
    /// </summary>
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return [
            TabellenJoinModel.ErzeugeNeu(
                StatistikTabelle<TabelleAuftrag>.Instance.AuftragId,
                StatistikTabelle<TabelleRetouren>.Instance.AuftragId)
        ];
    }
}
