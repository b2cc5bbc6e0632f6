using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Zahlungen.Posten.Formeln
{
    /// <inheritdoc />
    internal class FormelZahlungenOffenePostenBetrag : ModulKategorieFormelBase
    {
        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Formel_Summe;
        /// <inheritdoc />
        public override string Beschreibung => string.Empty;

        /// <inheritdoc />
        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Summe;

        /// <inheritdoc />
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [
                StatistikTabelle<TabelleRechnungEckdaten>.Instance.VkBruttoGesamt,
                StatistikTabelle<TabelleRechnungEckdaten>.Instance.Zahlung,
                StatistikTabelle<TabelleRechnungEckdaten>.Instance.Gutschrift,
                StatistikTabelle<TabelleRechnung>.Instance.Faktor
        ];

        /// <inheritdoc />
        public override string BasisYSelect =>
            $"(({StatistikTabelle<TabelleRechnungEckdaten>.Instance.VkBruttoGesamt.QualifiedName} - "
            + $"{StatistikTabelle<TabelleRechnungEckdaten>.Instance.Zahlung.QualifiedName} - "
            + $"{StatistikTabelle<TabelleRechnungEckdaten>.Instance.Gutschrift.QualifiedName}) / "
            + $"{StatistikTabelle<TabelleRechnung>.Instance.Faktor.QualifiedName})";

        /// <inheritdoc />
        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.OffenePostenSumme;

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new[] { BenutzerRecht.Statistik_Vorlagenauswahl_Summen_Bestellung };

        /// <inheritdoc />
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins() => [
            TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleRechnungEckdaten>.Instance.RechnungId, StatistikTabelle<TabelleRechnung>.Instance.RechnungId, false),
        ];
    }
}
