/*
 * Computes the summed amount of invoice positions as SQL. BasisYSelect yields one value per
 * position: it picks a price column from the discount and gross settings, divides by the invoice
 * factor and optionally subtracts credited amounts. BenoetigteJoins supplies the
 * invoice-to-position join and a subselect named by GutschriftAlias that aggregates credit note
 * positions. The formula text refers to that alias, so it only resolves when these joins are part
 * of the query. The settings' Parametername values appear in both SQL texts, so one setting value
 * drives the position price and the credit amount consistently.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Rechnungspositionen.Formeln;

internal class FormelRechnungspositionenBetrag : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    /// <summary>
    /// The subselect's output column names and alias are shared by its SELECT list, the join
    /// mapping dictionary and BasisYSelect, so renaming one means renaming every use.
    /// </summary>
    private const string GutschriftRechnungKeyColumn = "kRechnung";
    private const string GutschriftBestellposKeyColumn = "kBestellPos";
    private const string GutschriftWertColumn = "fGutschrift";
    private const string GutschriftAlias = "GutschriftPositionen";

    /// <summary>
    /// Each setting's Parametername is embedded in the SQL below. The same instances are offered
    /// through VerfuegbareEinstellungen, so the user's choices feed those parameters.
    /// </summary>
    private readonly ExterneRechnungenBeachtenEinstellung _externeRechnungenBeachtenEinstellung = new ExterneRechnungenBeachtenEinstellung();
    private readonly BestellungsPosBruttoBerechnenEinstellung _einstellungBruttoBeachten = new BestellungsPosBruttoBerechnenEinstellung();
    private readonly BestellungsPosRabattBerechnenEinstellung _einstellungRabattBeachten = new BestellungsPosRabattBerechnenEinstellung();
    private readonly RechnungskorrekturenBeachtenEinstellung _gutschriftenBeachtenEinstellung = new RechnungskorrekturenBeachtenEinstellung();
    private readonly VaterartikelEinstellung _vaterartikelEinstellung = new VaterartikelEinstellung();
    private readonly RechnungsentwuerfeBeachtenEinstellung _rechnungsentwuerfeBeachtenEinstellung = new RechnungsentwuerfeBeachtenEinstellung();

    public override string Name => StatistikVorlagenResources.Formel_Betrag;

    public override string Beschreibung => string.Empty;

    public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.VerkaufRechnungspositionenBetrag;

    /// <summary>
    /// Example with discount 0, gross 1, VkBrutto 11.90, Anzahl 2 and Faktor 0: NULLIF turns 0 into
    /// NULL and ISNULL turns that into 1, giving 23.80. With the credit setting at 1 and a credited
    /// 5.00, the result is 18.80. With discount 1, NettoGesamt or BruttoGesamt is used as it is,
    /// without multiplying by Anzahl. A parameter value other than 0 or 1 makes the CASE return
    /// NULL. A position with no credit row gets ISNULL 0, so nothing is subtracted.
    /// </summary>
    public override string BasisYSelect => $"""

                                            (
                                                CASE
                                                    WHEN {_einstellungRabattBeachten.Parametername} = 0
                                                        THEN
                                                            CASE
                                                                WHEN {_einstellungBruttoBeachten.Parametername} = 0
                                                                    THEN {StatistikTabelle<TabelleRechnungPositionen>.Instance.VkNetto.QualifiedName}
                                                                WHEN {_einstellungBruttoBeachten.Parametername} = 1
                                                                    THEN {StatistikTabelle<TabelleRechnungPositionen>.Instance.VkBrutto.QualifiedName}
                                                            END
                                                            * {StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl.QualifiedName}
                                                    WHEN {_einstellungRabattBeachten.Parametername} = 1
                                                        THEN
                                                            CASE
                                                                WHEN {_einstellungBruttoBeachten.Parametername} = 0
                                                                    THEN {StatistikTabelle<TabelleRechnungPositionen>.Instance.NettoGesamt.QualifiedName}
                                                                WHEN {_einstellungBruttoBeachten.Parametername} = 1
                                                                    THEN {StatistikTabelle<TabelleRechnungPositionen>.Instance.BruttoGesamt.QualifiedName}
                                                            END
                                                END
                                                / ISNULL(NULLIF({StatistikTabelle<TabelleRechnung>.Instance.Faktor.QualifiedName}, 0), 1)
                                            ) -
                                                CASE
                                                    WHEN {_gutschriftenBeachtenEinstellung.Parametername} = 1
                                                        THEN ISNULL({GutschriftAlias}.{GutschriftWertColumn}, 0.0)
                                                    ELSE 0
                                                END

                                            """;

    /// <summary>
    /// The per-position expression is summed over all rows that fall into a group.
    /// </summary>
    public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

    /// <summary>
    /// The credit note columns are not in this list; they reach the query only through the
    /// subselect join.
    /// </summary>
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => new List<TabellenSpalteInfo>
    {
        StatistikTabelle<TabelleRechnungPositionen>.Instance.VkNetto,
        StatistikTabelle<TabelleRechnungPositionen>.Instance.VkBrutto,
        StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl,
        StatistikTabelle<TabelleRechnung>.Instance.Faktor,
        StatistikTabelle<TabelleRechnungPositionen>.Instance.NettoGesamt,
        StatistikTabelle<TabelleRechnungPositionen>.Instance.BruttoGesamt,
    };

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>
    {
        BenutzerRecht.RechnungPositionAnzeigen
    };

    /// <summary>
    /// StornorechnungenBeachtenEinstellung is a shared singleton, while every other setting here
    /// belongs to this formula instance.
    /// </summary>
    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen => new List<IOptionaleEinstellung>
    {
        _einstellungBruttoBeachten,
        _einstellungRabattBeachten,
        _gutschriftenBeachtenEinstellung,
        _vaterartikelEinstellung,
        _rechnungsentwuerfeBeachtenEinstellung,
        StornorechnungenBeachtenEinstellung.Instance,
        _externeRechnungenBeachtenEinstellung,
    };

    /// <summary>
    /// Invoice and positions are matched on both RechnungId and Quelle, so ids from different
    /// sources are not mixed.
    /// </summary>
    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
    {
        var joins = new List<ITabellenJoinModel>
        {
            new ZweiSpaltenJoinTabellenModel(StatistikTabelle<TabelleRechnung>.Instance.RechnungId,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId,
                StatistikTabelle<TabelleRechnung>.Instance.Quelle,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.Quelle)
        };
        // Only credit notes with Storno 0 and StornoTyp 0 count. Grouping by invoice and order
        // position gives at most one row per pair, so the left side of the join cannot repeat a
        // position. Example with both settings at 1, VKNetto 10, Anzahl 2, Rabatt 10 and
        // Mehrwertsteuer 19: 20 × 0.9 × 1.19 = 21.42, divided by the credit note factor with the
        // same zero guard. The dictionary maps the subselect's key columns to the positions'
        // RechnungId and AuftragPosId, which forms the join condition.
        joins.Add(SubSelectJoinTabellenModel.ErzeugeNeu($"""

                                                         SELECT
                                                             {StatistikTabelle<TabelleGutschrift>.Instance.RechnungId.QualifiedName} AS {GutschriftRechnungKeyColumn},
                                                             {StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragPosId.QualifiedName} AS {GutschriftBestellposKeyColumn},
                                                             SUM(
                                                                 (
                                                                     ({StatistikTabelle<TabelleGutschriftPos>.Instance.VKNetto.QualifiedName}
                                                                     *
                                                                     {StatistikTabelle<TabelleGutschriftPos>.Instance.Anzahl.QualifiedName})
                                                                     *
                                                                     (CASE
                                                                         WHEN {_einstellungRabattBeachten.Parametername} = 1
                                                                             THEN (1 - {StatistikTabelle<TabelleGutschriftPos>.Instance.Rabatt} / 100)
                                                                         ELSE 1
                                                                     END)
                                                                     *
                                                                     (CASE
                                                                         WHEN {_einstellungBruttoBeachten.Parametername} = 1
                                                                             THEN (1 + {StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer} / 100)
                                                                         ELSE 1
                                                                     END)
                                                                 )
                                                                 / ISNULL(NULLIF({StatistikTabelle<TabelleGutschrift>.Instance.Faktor.QualifiedName}, 0), 1)
                                                             ) AS {GutschriftWertColumn}
                                                         FROM {StatistikTabelle<TabelleGutschriftPos>.Instance.TabellenName}
                                                         JOIN {StatistikTabelle<TabelleGutschrift>.Instance.TabellenName} ON {StatistikTabelle<TabelleGutschrift>.Instance.GutschriftId.QualifiedName} = {StatistikTabelle<TabelleGutschriftPos>.Instance.GutschriftId.QualifiedName}
                                                         WHERE ({StatistikTabelle<TabelleGutschrift>.Instance.Storno.QualifiedName} = 0) AND ({StatistikTabelle<TabelleGutschrift>.Instance.StornoTyp.QualifiedName} = 0)
                                                         GROUP BY
                                                             {StatistikTabelle<TabelleGutschrift>.Instance.RechnungId.QualifiedName},
                                                             {StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragPosId.QualifiedName}
                                                         """, GutschriftAlias, new Dictionary<string, TabellenSpalteInfo>
        {
            { GutschriftRechnungKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId },
            { GutschriftBestellposKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.AuftragPosId },
        }, true));
        return joins;
    }
}
