/*
 * Describes [tArtikelBeschreibung], which holds article names keyed by article, language, shop and
 * platform, as column descriptors for building queries.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleArtikelBeschreibung : StatistikTabelle<TabelleArtikelBeschreibung>
{
    public override string TabellenName => "[tArtikelBeschreibung]";
    public TabellenSpalteInfo ArtikelId => new(this, "[tArtikelBeschreibung].kArtikel", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo SpracheId => new(this, "[tArtikelBeschreibung].kSprache", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Name => new(this, "[tArtikelBeschreibung].cName", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo ShopId => new(this, "[tArtikelBeschreibung].kShop", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo PlattformId => new(this, "[tArtikelBeschreibung].kPlattform", SpaltenDatenTyp.Int);

    /// <summary>
    /// Unlike the other columns, this one passes the table name string instead of this and uses an
    /// SQL expression that also reads [tArtikel].cArtNr, so the query must include [tArtikel];
    /// cArtNr A100 with cName Shirt gives A100 - (Shirt).
    /// </summary>
    public TabellenSpalteInfo NameNummer => new(TabellenName, "CONCAT([tArtikel].cArtNr, ' - (', [tArtikelBeschreibung].cName, ')')", Datentypen.SpaltenDatenTyp.NVarchar);
}
