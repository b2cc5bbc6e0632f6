/*
 * Describes the [trechnungsadresse] table with two Int columns, kRechnungsAdresse and kKunde, and
 * two Varchar columns, cISO and cLand.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
    using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
    using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

    internal class TabelleRechnungsadresse : StatistikTabelle<TabelleRechnungsadresse>
    {
        #region Properties

        public override string TabellenName => "[trechnungsadresse]";

        /// <summary>
        /// Column names are built from TabellenName, so RechnungsadresseId yields
        /// [trechnungsadresse].kRechnungsAdresse. istNummerischeSpalte is false here even for the
        /// Int columns.
        /// </summary>
        public TabellenSpalteInfo RechnungsadresseId => new TabellenSpalteInfo($"{TabellenName}.kRechnungsAdresse", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        public TabellenSpalteInfo LandIso => new TabellenSpalteInfo($"{TabellenName}.cISO", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        public TabellenSpalteInfo LandName => new TabellenSpalteInfo($"{TabellenName}.cLand", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        public TabellenSpalteInfo KundeId => new TabellenSpalteInfo($"{TabellenName}.kKunde", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        #endregion
    }
}
