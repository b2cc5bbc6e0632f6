/*
 * Maps the order colour table, with its kColor key and cName column built as TabellenSpalteInfo
 * objects qualified with the bracket-quoted table name; TabelleBestellung.FarbkodierungId reads a
 * column of the same name, kColor.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    internal class TabelleBestellungColor : Verwaltung.StatistikTabelle<TabelleBestellungColor>
    {
        public override string TabellenName => "[tBestellungColor]";

        public TabellenSpalteInfo BestellungColorId => new TabellenSpalteInfo($"{TabellenName}.kColor", SpaltenDatenTyp.Int, false);

        public TabellenSpalteInfo Name => new TabellenSpalteInfo($"{TabellenName}.cName", SpaltenDatenTyp.Varchar, false);
    }
}
