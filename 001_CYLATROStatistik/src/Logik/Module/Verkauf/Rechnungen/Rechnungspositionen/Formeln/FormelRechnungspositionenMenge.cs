/*
 * Defines the quantity measure on invoice positions. Each row yields the position's Anzahl, minus
 * the credited quantity for that position when the credit-note setting's parameter is 1.
 * BenoetigteJoins joins invoice to position on RechnungId and Quelle. It also left-joins a
 * subselect that totals credited quantities per invoice position under the alias
 * GutschriftPositionen. BasisYSelect reads that subselect through the same alias and column
 * constants, and the setting whose Parametername it tests is the one listed in
 * VerfuegbareEinstellungen.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Rechnungspositionen.Formeln;

using Data.Contracts.TransferObjects.Authorization;
using Joins;
using Resources;
using System.Collections.Generic;

internal class FormelRechnungspositionenMenge
    : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    private readonly ExterneRechnungenBeachtenEinstellung _externeRechnungenBeachtenEinstellung = new();
    private readonly RechnungskorrekturenBeachtenEinstellung _gutschriftenBeachtenEinstellung = new();
    private readonly VaterartikelEinstellung _vaterartikelEinstellung = new();
    private readonly RechnungsentwuerfeBeachtenEinstellung _rechnungsentwuerfeBeachtenEinstellung = new();
    /// <summary>
    /// These column and alias names are shared between the subselect and BasisYSelect, so both
    /// sides must keep the same values.
    /// </summary>
    private const string GutschriftRechnungPositionKeyColumn = "kRechnungPosition";
    private const string GutschriftWertColumn = "fAnzahl";
    private const string GutschriftAlias = "GutschriftPositionen";

    public override string Name =>
        StatistikVorlagenResources.Formel_Menge;
    public override string Beschreibung =>
        string.Empty;
    public override AuswertungsFormelEnum FormelTyp =>
        AuswertungsFormelEnum.VerkaufRechnungspositionenMenge;
    /// <summary>
    /// Example: a position with Anzahl 5 and credited quantities 1 and 2 gives 5 - 3 = 2 when the
    /// parameter is 1, and 5 otherwise. Positions without credits get NULL from the left join, and
    /// ISNULL turns that into 0.0.
    /// </summary>
    public override string BasisYSelect =>
        $"{StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl.QualifiedName} - CASE WHEN {_gutschriftenBeachtenEinstellung.Parametername} = 1 THEN ISNULL({GutschriftAlias}.{GutschriftWertColumn}, 0.0) ELSE 0 END";
    public override AuswertungsFormelTyp FormelArt =>
        AuswertungsFormelTyp.Summe;
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
    [
        StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl
    ];
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.Statistik_Verkauf_Menge
    ];

    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen =>
    [
        _gutschriftenBeachtenEinstellung,
        _vaterartikelEinstellung,
        _rechnungsentwuerfeBeachtenEinstellung,
        StornorechnungenBeachtenEinstellung.Instance,
        _externeRechnungenBeachtenEinstellung
    ];

    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        // The join on both RechnungId and Quelle ties each position to its invoice from the same
        // source.
        List<ITabellenJoinModel> joins =
        [
            new ZweiSpaltenJoinTabellenModel
            (
                StatistikTabelle<TabelleRechnung>.Instance.RechnungId,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId,
                StatistikTabelle<TabelleRechnung>.Instance.Quelle,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.Quelle
            )
        ];

        // Only credit positions of non-cancelled credit notes (Storno and StornoTyp 0) whose
        // AuftragsmengeReduzieren flag is 1 are summed. A credit that does not reduce the ordered
        // quantity therefore leaves the position's quantity unchanged. Grouping by RechnungPosId
        // yields one row per invoice position, and the dictionary matches that row to the
        // position's RechnungPosId.
        joins.Add(SubSelectJoinTabellenModel.ErzeugeNeu
        (
            $"""

                SELECT
                    {StatistikTabelle<TabelleGutschriftPos>.Instance.RechnungPosId.QualifiedName} AS {GutschriftRechnungPositionKeyColumn},
                	SUM({StatistikTabelle<TabelleGutschriftPos>.Instance.Anzahl}) AS {GutschriftWertColumn}
                FROM {StatistikTabelle<TabelleGutschriftPos>.Instance.TabellenName}
                JOIN {StatistikTabelle<TabelleGutschrift>.Instance.TabellenName} ON {StatistikTabelle<TabelleGutschrift>.Instance.GutschriftId.QualifiedName} = {StatistikTabelle<TabelleGutschriftPos>.Instance.GutschriftId.QualifiedName}
                WHERE ({StatistikTabelle<TabelleGutschrift>.Instance.Storno.QualifiedName} = 0)
                    AND ({StatistikTabelle<TabelleGutschrift>.Instance.StornoTyp.QualifiedName} = 0)
                    AND ({StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragsmengeReduzieren.QualifiedName} = 1)
                GROUP BY
                    {StatistikTabelle<TabelleGutschriftPos>.Instance.RechnungPosId.QualifiedName}
            """,
            GutschriftAlias,
            new Dictionary<string, TabellenSpalteInfo>
            {
                {GutschriftRechnungPositionKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungPosId }
            },
            leftJoin: true
        ));

        return joins;
    }
}
