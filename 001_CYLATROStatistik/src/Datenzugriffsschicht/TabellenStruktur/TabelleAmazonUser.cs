/*
 * Maps the table pf_user for statistics queries with two columns, the integer kUser and the text
 * cName, both qualified with the bracketed table name.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAmazonUser : StatistikTabelle<TabelleAmazonUser>
{
    public override string TabellenName => "[pf_user]";

    public TabellenSpalteInfo AmazonUserId => new(this, "[pf_user].kUser", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo BenutzerName => new(this, "[pf_user].cName", SpaltenDatenTyp.NVarchar);
}
