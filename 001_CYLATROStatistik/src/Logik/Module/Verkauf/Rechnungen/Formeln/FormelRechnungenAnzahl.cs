/*
 * Defines the invoice count measure. It counts distinct invoice IDs and, when the credit-note
 * setting's SQL parameter is 1, subtracts the number of distinct invoices that carry a credit
 * amount. The subtraction relies on BenoetigteJoins, which left-joins a subselect under the alias
 * GutgeschriebeneRechnung. BasisYSelect names that alias and key column through the same
 * constants. The setting instance that supplies the parameter name is also the one offered in
 * VerfuegbareEinstellungen, so the option the user sees and the placeholder in the SQL belong
 * together.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Formeln;

using Data.Contracts.TransferObjects.Authorization;
using Joins;
using Resources;
using System.Collections.Generic;

internal class FormelRechnungenAnzahl
    : ModulKategorieFormelBase, IKannOptionaleEinstellung
{
    private readonly ExterneRechnungenBeachtenEinstellung _externeRechnungenBeachtenEinstellung = new();
    private readonly RechnungskorrekturenBeachtenEinstellung _gutschriftenBeachtenEinstellung = new();
    private readonly RechnungsentwuerfeBeachtenEinstellung _rechnungsentwuerfeBeachtenEinstellung = new();
    private const string GutgeschriebeneRechnungAlias = "GutgeschriebeneRechnung";
    private const string GutgeschriebeneRechnungKeyColumn = "kRechnung";

    public override AuswertungsFormelEnum FormelTyp =>
        AuswertungsFormelEnum.VerkaufRechnungenAnzahl;
    public override string Name =>
        StatistikVorlagenResources.Formel_Anzahl;
    /// <summary>
    /// Example: with 10 distinct invoices, 3 of them with Gutschrift &gt; 0, the result is 10 - 3 =
    /// 7 when the parameter is 1 and 10 otherwise. Invoices with no match in the left join
    /// contribute NULL keys, which COUNT(DISTINCT) ignores.
    /// </summary>
    public override string BasisYSelect =>
        $"(COUNT(DISTINCT {StatistikTabelle<TabelleRechnung>.Instance.RechnungId}) - CASE WHEN {_gutschriftenBeachtenEinstellung.Parametername} = 1 THEN COUNT(DISTINCT {GutgeschriebeneRechnungAlias}.{GutgeschriebeneRechnungKeyColumn}) ELSE 0 END)";
    public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
    [
        StatistikTabelle<TabelleRechnung>.Instance.RechnungId
    ];
    /// <summary>
    /// OwnBaseSelect matches a BasisYSelect that already contains its COUNT aggregates, unlike the
    /// per-row expressions of the Summe formulas.
    /// </summary>
    public override AuswertungsFormelTyp FormelArt =>
        AuswertungsFormelTyp.OwnBaseSelect;
    public override string Beschreibung =>
        string.Empty;
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.Statistik_Verkauf_Anzahl
    ];

    public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen =>
    [
        _gutschriftenBeachtenEinstellung,
        _rechnungsentwuerfeBeachtenEinstellung,
        StornorechnungenBeachtenEinstellung.Instance,
        _externeRechnungenBeachtenEinstellung
    ];

    public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins() =>
    [
        SubSelectJoinTabellenModel.ErzeugeNeu
        (
            $"""

                SELECT {StatistikTabelle<TabelleRechnungEckdaten>.Instance.RechnungId.QualifiedName} AS {GutgeschriebeneRechnungKeyColumn}
                FROM {StatistikTabelle<TabelleRechnungEckdaten>.Instance.TabellenName}
                WHERE {StatistikTabelle<TabelleRechnungEckdaten>.Instance.Gutschrift.QualifiedName} > 0
            """,
            GutgeschriebeneRechnungAlias,
            GutgeschriebeneRechnungKeyColumn,
            StatistikTabelle<TabelleRechnung>.Instance.RechnungId,
            leftJoin: true
        )
    ];

    public override string ToString() =>
        Name;
}
