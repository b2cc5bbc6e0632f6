/*
 * Describes the article condition table, which sits in the [Statistik] schema, so the table name
 * and each column expression carry that schema prefix; it maps each condition key to its name.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleArtikelzustand : StatistikTabelle<TabelleArtikelzustand>
{
    public override string TabellenName => "[Statistik].[Artikelzustand]";
    public TabellenSpalteInfo ZustandId => new(this, "[Statistik].[Artikelzustand].kZustand", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ZustandName => new(this, "[Statistik].[Artikelzustand].cName", SpaltenDatenTyp.NVarchar);
}
