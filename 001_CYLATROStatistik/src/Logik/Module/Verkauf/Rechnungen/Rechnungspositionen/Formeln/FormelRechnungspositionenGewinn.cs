/*
 * Defines the profit measure on invoice positions as a per-row expression. Each row takes net
 * total minus purchase price times quantity and divides it by the invoice's Faktor. When the
 * credit-note setting's parameter is 1, it also subtracts the credited profit for the same invoice
 * and order position. BenoetigteJoins supplies both inputs: a join from invoice to position so
 * Faktor is reachable per row, and a left-joined grouped subselect under the alias
 * GutschriftPositionen. That subselect's column names come from the same constants BasisYSelect
 * uses.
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

internal class FormelRechnungspositionenGewinn
    : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    private readonly ExterneRechnungenBeachtenEinstellung _externeRechnungenBeachtenEinstellung = new();
    /// <summary>
    /// Its Parametername is the placeholder tested in BasisYSelect, and this same instance is
    /// listed in VerfuegbareEinstellungen.
    /// </summary>
    private readonly RechnungskorrekturenBeachtenEinstellung _gutschriftenBeachtenEinstellung = new();
    private readonly VaterartikelEinstellung _vaterartikelEinstellung = new();
    private readonly RechnungsentwuerfeBeachtenEinstellung _rechnungsentwuerfeBeachtenEinstellung = new();
    /// <summary>
    /// These names are shared by the subselect's column aliases and by BasisYSelect, so renaming
    /// one side alone breaks the generated SQL.
    /// </summary>
    private const string GutschriftRechnungKeyColumn = "kRechnung";
    private const string GutschriftBestellposKeyColumn = "kBestellPos";
    private const string GutschriftWertColumn = "fGutschrift";
    private const string GutschriftAlias = "GutschriftPositionen";

    public override string Name =>
        StatistikVorlagenResources.Formel_Gewinn;
    public override string Beschreibung =>
        string.Empty;
    public override AuswertungsFormelEnum FormelTyp =>
        AuswertungsFormelEnum.VerkaufRechnungspositionenGewinn;
    /// <summary>
    /// Example: NettoGesamt 100, EkNetto 30 and Anzahl 2 give 100 - 60 = 40, and with Faktor 2 that
    /// becomes 20. A Faktor of 0 or NULL becomes 1 through NULLIF and ISNULL, which avoids division
    /// by zero. A position with no credit row gets NULL from the left join, and ISNULL turns that
    /// into 0.0.
    /// </summary>
    public override string BasisYSelect =>
$"""

    (
        (
            {StatistikTabelle<TabelleRechnungPositionen>.Instance.NettoGesamt}
                - ({StatistikTabelle<TabelleRechnungPositionen>.Instance.EkNetto} * {StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl})
        ) / ISNULL(NULLIF({StatistikTabelle<TabelleRechnung>.Instance.Faktor}, 0), 1)
    )
    -
    CASE
        WHEN {_gutschriftenBeachtenEinstellung.Parametername} = 1
            THEN ISNULL({GutschriftAlias}.{GutschriftWertColumn}, 0.0)
        ELSE 0
    END

""";
    public override AuswertungsFormelTyp FormelArt =>
        AuswertungsFormelTyp.Summe;
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
    [
        StatistikTabelle<TabelleRechnungPositionen>.Instance.NettoGesamt,
        StatistikTabelle<TabelleRechnungPositionen>.Instance.EkNetto,
        StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl,
        StatistikTabelle<TabelleRechnung>.Instance.Faktor
    ];
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.Statistik_Verkauf_Gewinn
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
        // Invoice and position are matched on both RechnungId and Quelle, so a position only
        // attaches to the invoice from the same source.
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

        // The subselect skips cancelled credit notes (Storno and StornoTyp must both be 0) and
        // groups by invoice and order position. Those two output columns are mapped through the
        // dictionary to the position's RechnungId and AuftragPosId. Example: VKNetto 50 with
        // Rabatt 10 gives 45, minus EkNetto 30 gives 15, times Anzahl 2 gives 30, and divided by a
        // Faktor of 1 it stays 30. A missing purchase price counts as 0.
        joins.Add(SubSelectJoinTabellenModel.ErzeugeNeu
        (
            $"""

                SELECT
                    {StatistikTabelle<TabelleGutschrift>.Instance.RechnungId} AS {GutschriftRechnungKeyColumn},
                    {StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragPosId} AS {GutschriftBestellposKeyColumn},
                    SUM(
                        (
                            (
                                ({StatistikTabelle<TabelleGutschriftPos>.Instance.VKNetto} * (1 - {StatistikTabelle<TabelleGutschriftPos>.Instance.Rabatt} / 100))
                                    - ISNULL({StatistikTabelle<TabelleRechnungPositionen>.Instance.EkNetto}, 0)
                            ) * {StatistikTabelle<TabelleGutschriftPos>.Instance.Anzahl}
                        ) / ISNULL(NULLIF({StatistikTabelle<TabelleGutschrift>.Instance.Faktor}, 0), 1)
                    ) AS {GutschriftWertColumn}
                FROM {StatistikTabelle<TabelleGutschriftPos>.Instance.TabellenName}
                JOIN {StatistikTabelle<TabelleGutschrift>.Instance.TabellenName} ON {StatistikTabelle<TabelleGutschrift>.Instance.GutschriftId} = {StatistikTabelle<TabelleGutschriftPos>.Instance.GutschriftId}
                JOIN {StatistikTabelle<TabelleRechnungPositionen>.Instance.TabellenName} ON {StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungPosId} = {StatistikTabelle<TabelleGutschriftPos>.Instance.RechnungPosId}
                WHERE ({StatistikTabelle<TabelleGutschrift>.Instance.Storno} = 0) AND ({StatistikTabelle<TabelleGutschrift>.Instance.StornoTyp} = 0)
                GROUP BY
                    {StatistikTabelle<TabelleGutschrift>.Instance.RechnungId},
                    {StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragPosId}
            """,
            GutschriftAlias,
            new Dictionary<string, TabellenSpalteInfo>
            {
                {GutschriftRechnungKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId },
                {GutschriftBestellposKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.AuftragPosId }
            },
            leftJoin: true
        ));

        return joins;
    }

    public override string ToString() =>
        Name;
}
