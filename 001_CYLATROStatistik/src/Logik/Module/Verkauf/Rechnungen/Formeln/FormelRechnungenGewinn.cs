/*
 * Computes profit on invoice positions as an SQL expression: net total minus purchase price times
 * quantity, divided by the invoice's Faktor. When @BeachteRechnungskorrekturen is 1, credit-note
 * profit is subtracted. BenoetigteJoins joins invoices to positions on id and Quelle. It also
 * left-joins a subselect that sums credit-note profit per invoice and order position. The private
 * constants name that subselect's alias and columns and are used both there and in BasisYSelect,
 * so the two must change together. Four optional settings are exposed through
 * VerfuegbareEinstellungen.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Resources;
namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Formeln
{
    internal class FormelRechnungenGewinn : ModulKategorieFormelBase, IKannOptionaleEinstellung
    {
        private readonly ExterneRechnungenBeachtenEinstellung _externeRechnungenBeachtenEinstellung = new();
        /// <summary>
        /// Its type is RechnungskorrekturenBeachtenEinstellung even though the field is named for
        /// Gutschriften; it is listed first in VerfuegbareEinstellungen.
        /// </summary>
        private readonly RechnungskorrekturenBeachtenEinstellung _gutschriftenBeachtenEinstellung = new();
        private readonly RechnungsentwuerfeBeachtenEinstellung _rechnungsentwuerfeBeachtenEinstellung = new();

        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.VerkaufGewinn;

        public override string BasisYSelect =>
            $@"
    (
        (
            {StatistikTabelle<TabelleRechnungPositionen>.Instance.NettoGesamt}
                - ({StatistikTabelle<TabelleRechnungPositionen>.Instance.EkNetto} * {StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl})
        ) / ISNULL(NULLIF({StatistikTabelle<TabelleRechnung>.Instance.Faktor}, 0), 1)
    ) - 	
    CASE 
        WHEN @BeachteRechnungskorrekturen = 1 
            THEN ISNULL({GutschriftAlias}.{GutschriftWertColumn}, 0.0) 
        ELSE 0
    END
";

        public override string Name => StatistikVorlagenResources.Formel_Gewinn;

        /// <summary>
        /// Lists the position and invoice columns the expression reads, plus the position id
        /// RechnungPosId.
        /// </summary>
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
            [
                StatistikTabelle<TabelleRechnungPositionen>.Instance.NettoGesamt,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.EkNetto,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.Anzahl,
                StatistikTabelle<TabelleRechnung>.Instance.Faktor,
                StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungPosId
            ];

        public override string Beschreibung => StatistikVorlagenResources.Formel_Gewinn_Rechnungen_Beschreibung;

        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

        /// <summary>
        /// StornorechnungenBeachtenEinstellung is a shared Instance, while the other three settings
        /// are fields of this formula.
        /// </summary>
        public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen =>
            [
                _gutschriftenBeachtenEinstellung,
                _rechnungsentwuerfeBeachtenEinstellung,
                StornorechnungenBeachtenEinstellung.Instance,
                _externeRechnungenBeachtenEinstellung
            ];

        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.STATISTIK_FORMEL_GEWINN];

        /// <summary>
        /// Builds a new list on each call: first the invoice-to-position join, then the credit
        /// subselect.
        /// </summary>
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
        {
            // A position matches an invoice only when both RechnungId and Quelle are equal.
            List<ITabellenJoinModel> result =
            [
                new ZweiSpaltenJoinTabellenModel(
                    StatistikTabelle<TabelleRechnung>.Instance.RechnungId,
                    StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId,
                    StatistikTabelle<TabelleRechnung>.Instance.Quelle,
                    StatistikTabelle<TabelleRechnungPositionen>.Instance.Quelle)
            ];

            // Example for one credit position: VKNetto 50, Rabatt 0, EkNetto 30, Anzahl 2 and
            // Faktor 1 give ((50 - 30) * 2) / 1 = 40. Only credit notes with Storno and StornoTyp
            // both 0 count. The inner join drops credit positions whose RechnungPosId has no
            // invoice position. Because of leftJoin, positions without credit rows keep their
            // rows.
            result.Add(SubSelectJoinTabellenModel.ErzeugeNeu($@"
    SELECT 
        {StatistikTabelle<TabelleGutschrift>.Instance.RechnungId} AS {GutschriftRechnungKeyColumn},
        {StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragPosId} AS {GutschriftBestellposKeyColumn},
    	SUM(
            (
                (
                    ({StatistikTabelle<TabelleGutschriftPos>.Instance.VKNetto} * (1 - ({StatistikTabelle<TabelleGutschriftPos>.Instance.Rabatt} / 100)))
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
        {StatistikTabelle<TabelleGutschriftPos>.Instance.AuftragPosId}",
            GutschriftAlias,
            new Dictionary<string, TabellenSpalteInfo>
                {
                    { GutschriftRechnungKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.RechnungId },
                    { GutschriftBestellposKeyColumn, StatistikTabelle<TabelleRechnungPositionen>.Instance.AuftragPosId }
                },
            leftJoin: true));

            return result;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// These constants tie the subselect's output columns and alias to their uses in
        /// BasisYSelect and in the join key dictionary; renaming one changes every use.
        /// </summary>
        private const string GutschriftRechnungKeyColumn = "kRechnung";
        private const string GutschriftBestellposKeyColumn = "kBestellPos";
        private const string GutschriftWertColumn = "fGutschrift";
        private const string GutschriftAlias = "GutschriftPositionen";
    }
}
