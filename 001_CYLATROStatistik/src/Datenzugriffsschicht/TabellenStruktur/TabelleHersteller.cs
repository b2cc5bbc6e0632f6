/*
 * Maps the manufacturer table to two column descriptors, its integer key and its NVarchar name.
 * Both are qualified with the same bracketed name that TabellenName returns.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleHersteller : StatistikTabelle<TabelleHersteller>
{
    public override string TabellenName => "[tHersteller]";

    public TabellenSpalteInfo HerstellerId => new(this, "[tHersteller].kHersteller", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Name => new(this, "[tHersteller].cName", SpaltenDatenTyp.NVarchar);
}
