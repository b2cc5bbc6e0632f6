/*
 * Defines the order count formula. It uses the qualified order id of TabelleAuftrag as its Y value
 * with the Anzahl formula type and requires the STATISTIK_FORMEL_ANZAHL right.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Formeln
{
    /// <summary>
    /// Die Kennzahl Bestellungen anzahl
    /// </summary>
    internal class FormelBestellungenAnzahl : ModulKategorieFormelBase
    {
        /// <inheritdoc />
        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.VerkaufBestellungenAnzahl;

        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Formel_Anzahl;

        /// <summary>
        /// Left empty, while the name comes from the shared Formel_Anzahl resource.
        /// </summary>
        public override string Beschreibung => string.Empty;

        /// <inheritdoc />
        public override string BasisYSelect => StatistikTabelle<TabelleAuftrag>.Instance.AuftragId.QualifiedName;

        /// <summary>
        /// Only the order id is involved, the same column that BasisYSelect selects.
        /// </summary>
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten =>
            [
                StatistikTabelle<TabelleAuftrag>.Instance.AuftragId
            ];

        /// <inheritdoc />
        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Anzahl;

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.STATISTIK_FORMEL_ANZAHL];

        /// <inheritdoc />
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
        {
            // No joins are requested because the selected column lies in the order table, which
            // the order category's filters also use.
            return [];
        }
    }
}
