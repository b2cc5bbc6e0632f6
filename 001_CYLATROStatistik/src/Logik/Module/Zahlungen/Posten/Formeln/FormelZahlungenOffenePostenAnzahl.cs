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
    internal class FormelZahlungenOffenePostenAnzahl : ModulKategorieFormelBase
    {
        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Formel_Anzahl;
        /// <inheritdoc />
        public override string Beschreibung => string.Empty;

        /// <inheritdoc />
        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.OffenePostenMenge;

        /// <inheritdoc />
        public override string BasisYSelect => 
            $"({StatistikTabelle<TabelleRechnung>.Instance.RechnungId})";

        /// <inheritdoc />
        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.Anzahl;

        /// <inheritdoc />
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten => [
            StatistikTabelle<TabelleRechnung>.Instance.RechnungId
        ];

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new[] {
            BenutzerRecht.Statistik_Vorlagenauswahl_Bestellung_Anzahl
        };

        /// <inheritdoc />
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins() => [
            TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleRechnungEckdaten>.Instance.RechnungId, StatistikTabelle<TabelleRechnung>.Instance.RechnungId, false)
        ];
    }
}
