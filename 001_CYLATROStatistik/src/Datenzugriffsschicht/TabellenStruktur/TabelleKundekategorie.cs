/*
 * Maps the customer-category table to its key and NVarchar name. Its kKundenKategorie key has the
 * same column name as TabelleKunde.KategorieId, the customer's category reference.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleKundekategorie : StatistikTabelle<TabelleKundekategorie>
{
    public override string TabellenName => "[tKundenKategorie]";

    public TabellenSpalteInfo KundenkategorieId => new TabellenSpalteInfo(this, "[tKundenKategorie].kKundenKategorie", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Name => new TabellenSpalteInfo(this, "[tKundenKategorie].cName", SpaltenDatenTyp.NVarchar);
}
