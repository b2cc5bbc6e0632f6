/*
 * Describes the [tPLZ] table with three Varchar columns, cPLZ, cOrt and cLand, each qualified by
 * the bracketed table name, as in [tPLZ].cOrt.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
    using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
    using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

    internal class TabellePlz : StatistikTabelle<TabellePlz>
    {
        #region Properties

        public override string TabellenName => "[tPLZ]";

        /// <summary>
        /// Each getter builds a fresh TabellenSpalteInfo, so changes to one returned object do not
        /// carry over to the next access.
        /// </summary>
        public TabellenSpalteInfo PLZ => new TabellenSpalteInfo($"{TabellenName}.cPLZ", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        public TabellenSpalteInfo Ort => new TabellenSpalteInfo($"{TabellenName}.cOrt", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        public TabellenSpalteInfo Land => new TabellenSpalteInfo($"{TabellenName}.cLand", SpaltenDatenTyp.Varchar, istNummerischeSpalte: false);

        #endregion
    }
}
