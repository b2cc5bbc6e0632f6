/*
 * Describes the [tShop] table with its kShop id (Int) and cName (NVarchar) columns. Each property
 * access returns a fresh TabellenSpalteInfo, and the shared table object comes from
 * StatistikTabelle.Instance.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleShop : StatistikTabelle<TabelleShop>
{
    public override string TabellenName => "[tShop]";

    public TabellenSpalteInfo ShopId => new(this, "[tShop].kShop", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Name => new(this, "[tShop].cName", SpaltenDatenTyp.NVarchar, false);
}
