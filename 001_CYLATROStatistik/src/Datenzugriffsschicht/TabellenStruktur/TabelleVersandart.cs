/*
 * Describes the [tversandart] table with its kVersandArt id and cName columns, written here with a
 * lower-case table name.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleVersandart : StatistikTabelle<TabelleVersandart>
{
    public override string TabellenName => "[tversandart]";

    public TabellenSpalteInfo VersandartId => new(this, "[tversandart].kVersandArt", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Only this column sets AnzeigeName and KurzInfo, through an object initializer on each newly
    /// built instance; VersandartId leaves them unset.
    /// </summary>
    public TabellenSpalteInfo Name =>
        new(this, "[tversandart].cName", SpaltenDatenTyp.NVarchar, false) { AnzeigeName = "Versandart", KurzInfo = "Name der Versandart" };
}
