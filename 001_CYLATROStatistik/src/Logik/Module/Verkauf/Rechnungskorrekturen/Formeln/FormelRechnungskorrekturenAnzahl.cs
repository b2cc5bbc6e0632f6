/*
 * Defines the count measure for sales invoice corrections. Its SQL adds 1 for each Gutschrift row
 * whose Storno column is 0 and 0 otherwise. Because the expression carries its own SUM aggregate,
 * the formula type is OwnBaseSelect rather than a plain sum. No joins are requested, and the only
 * optional setting offered is the shared cancellation setting. Example: three corrections with
 * Storno 0, 0 and 1 give a count of 2.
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

// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.Formeln
{
    /// <summary>
    /// Implementiert die Formel für die Anzahl der Verkaufsrechnungskorrekturen
    /// </summary>
    internal class FormelRechnungskorrekturenAnzahl : ModulKategorieFormelBase, IKannOptionaleEinstellung
    {
        /// <inheritdoc />
        public override AuswertungsFormelEnum FormelTyp => AuswertungsFormelEnum.RechnungskorrekturAnzahl;

        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Formel_Anzahl;

        /// <inheritdoc />
        public override string Beschreibung => string.Empty;

        /// <inheritdoc />
        public override string BasisYSelect =>
            $@"SUM(CASE WHEN {TabelleGutschrift.Instance.Storno} = 0 THEN 1 ELSE 0 END)";

        /// <inheritdoc />
        public override AuswertungsFormelTyp FormelArt => AuswertungsFormelTyp.OwnBaseSelect;

        /// <inheritdoc />
        public override IReadOnlyList<TabellenSpalteInfo> BeteilligteTabellenSpalten
        {
            // A new list is built on each access, so a caller that changes the returned list does
            // not affect what later reads return.
            get => new List<TabellenSpalteInfo>
            {
                TabelleGutschrift.Instance.GutschriftId
            };
        }

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
            new List<BenutzerRecht>
            {
                BenutzerRecht.AnalyseRechnungskorrekturAnzahl
            };

        /// <inheritdoc />
        public override IReadOnlyList<ITabellenJoinModel> BenoetigteJoins()
        {
            // Empty, because every column the expression reads, Storno and the listed
            // GutschriftId, belongs to the Gutschrift table itself.
            return new List<TabellenJoinModel>();
        }

        /// <summary>
        /// Liefert die optionale Einstellung zur Berücksichtigung von Stornorechnungskorrekturen.
        /// </summary>
        public IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen
        {
            // Hands out the shared Instance of the cancellation setting rather than a per-formula
            // object, unlike the setting fields kept by the position formulas.
            get => new List<IOptionaleEinstellung>
            {
                StornorechnungskorrekturenBeachtenEinstellung.Instance
            };
        }

    }
}
