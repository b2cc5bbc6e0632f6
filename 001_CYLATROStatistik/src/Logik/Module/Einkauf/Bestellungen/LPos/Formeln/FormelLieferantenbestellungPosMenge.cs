/*
 * Supplies the quantity measure for supplier order positions: the Y value is the qualified name of
 * the position's quantity column. It requires the join from position to supplier order, which is
 * the table the position category filters on by status and dates by. Viewing it needs the position
 * quantity right instead of the general order right.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.LPos.Formeln;

internal class FormelLieferantenbestellungPosMenge : ModulKategorieFormelBase
{
    #region Properties

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.EinkaufLieferantenbestellungPosMengen;
    public override string Name => StatistikVorlagenResources.Formel_Menge;

    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Menge];

    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Menge;

    public override string Beschreibung => StatistikVorlagenResources.Formel_Menge_LieferantenbestllungPos_Beschreibung;

    public override string BasisYSelect => $"{StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Menge.QualifiedName}";

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Bestellungen_LieferantenbestellungenPositionenMengen };

    #endregion

    /// <summary>
    /// Returns a new one-element list holding the position-to-order join on each call.
    /// </summary>
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        return new List<TabellenJoinModel> { StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.JoinAufLieferantenbestellung };
    }
}
