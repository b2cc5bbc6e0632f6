/*
 * Defines the quantity measure for invoice-correction positions. The SQL sums Anzahl only for
 * positions whose Gutschrift has Storno 0 and whose AuftragsmengeReduzieren flag is 1, and adds 0
 * for every other row. Because the SUM is part of the expression, the formula type is
 * OwnBaseSelect. Example: in one uncancelled correction, positions of 2 with the flag set and 5
 * without it yield 2; if that correction has Storno 1, both positions yield 0.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Typen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.PositionsKategorie.Formeln
{
    /// <summary>
    /// Implementiert die Formel für die Menge der Rechnungskorrekturpositionen
    /// </summary>
    internal class FormelRechnungskorrekturPosMenge : ModulKategorieFormelBase, IKannOptionaleEinstellung
    {
        /// <summary>
        /// Held per instance so each formula object offers its own VaterartikelEinstellung, while
        /// the cancellation setting is a shared singleton.
        /// </summary>
        private readonly VaterartikelEinstellung _vaterartikelEinstellung = new VaterartikelEinstellung();

        /// <inheritdoc />
        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.RechnungskorrekturPosMenge;

        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Formel_Menge;

        /// <inheritdoc />
        public override string Beschreibung =>
            StatistikVorlagenResources.Formel_Menge_RechnungskorrekturPos_Beschreibung;

        /// <inheritdoc />
        public override string BasisYSelect =>
            $@"SUM(CASE WHEN {TabelleGutschrift.Instance.Storno} = 0 AND {TabelleGutschriftPos.Instance.AuftragsmengeReduzieren} = 1 THEN {TabelleGutschriftPos.Instance.Anzahl} ELSE 0 END)";

        /// <inheritdoc />
        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.OwnBaseSelect;

        /// <inheritdoc />
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten
        {
            // Rebuilt on every access; it lists only the header key GutschriftId.
            get => new List<TabellenSpalteInfo>
            {
                TabelleGutschrift.Instance.GutschriftId
            };
        }

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
            new List<BenutzerRecht>
            {
                BenutzerRecht.AnalyseRechnungskorrekturPosMenge
            };

        /// <summary>
        /// Liefert die optionalen Einstellungen (Vaterartikel, Stornorechnungskorrekturen).
        /// </summary>
        public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen
        {
            get => new List<IOptionaleEinstellung>
            {
                _vaterartikelEinstellung,
                StornorechnungskorrekturenBeachtenEinstellung.Instance
            };
        }

        /// <inheritdoc />
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
        {
            // The join from positions to their Gutschrift is required because Storno is read from
            // the header, while Anzahl and AuftragsmengeReduzieren come from the position row.
            return new List<TabellenJoinModel> { TabelleGutschriftPos.Instance.JoinAufGutschrift };
        }
    }
}
