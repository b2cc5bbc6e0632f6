/*
 * Wraps the display name of an evaluation formula. Erzeuge looks up the formula's category, picks
 * the formula of the requested type and keeps its Name, which Wert returns.
 * TemporaereIdNameTabelle inserts that name as a single fixed row.
 */
using System.Linq;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen.Typen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.Auswertung.Tabellen
{
    public class DefaultNameAuswahl
    {
        private readonly string _name;

        private DefaultNameAuswahl(string name)
        {
            _name = name;
        }

        public string Wert => _name;

        public static DefaultNameAuswahl Erzeuge(AuswertungsFormelEnum typ)
        {
            var kat = BaukastenAuswertungsModule.HoleFormelKategorie(typ);
            // First throws InvalidOperationException if the category holds no formula of this
            // type. If several formulas match, only the first one's name is used.
            var formel = kat.Formeln.First(x => x.FormelTyp == typ);
            return new DefaultNameAuswahl(formel.Name);
        }
    }
}
