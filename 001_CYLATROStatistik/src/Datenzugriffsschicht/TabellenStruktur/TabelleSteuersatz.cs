/*
 * Describes the [tSteuersatz] table with an Int column kSteuersatz and a Decimal column
 * fSteuersatz, both qualified as [tSteuersatz].column and both built anew on each property access.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
    using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
    using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

    internal class TabelleSteuersatz : StatistikTabelle<TabelleSteuersatz>
    {
        #region Properties

        public override string TabellenName => "[tSteuersatz]";

        public TabellenSpalteInfo SteuersatzId => new TabellenSpalteInfo($"{TabellenName}.kSteuersatz", SpaltenDatenTyp.Int, istNummerischeSpalte: false);

        /// <summary>
        /// istNummerischeSpalte is false even for this Decimal column.
        /// </summary>
        public TabellenSpalteInfo Steuersatz => new TabellenSpalteInfo($"{TabellenName}.fSteuersatz", SpaltenDatenTyp.Decimal, istNummerischeSpalte: false);

        #endregion
    }
}
