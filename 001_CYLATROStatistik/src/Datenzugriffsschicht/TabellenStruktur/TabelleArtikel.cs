/*
 * Maps the table tArtikel for statistics queries with six integer columns (kArtikel, kHersteller,
 * kWarengruppe, kStueckliste, kZustand and kVaterArtikel) and the text column cArtNr. Every
 * property getter creates a fresh descriptor bound to this table instance, so callers never share
 * one column object.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleArtikel : StatistikTabelle<TabelleArtikel>
{
    public override string TabellenName => "[tArtikel]";

    public TabellenSpalteInfo ArtikelId => new(this, "[tArtikel].kArtikel", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ArtikelNr => new(this, "[tArtikel].cArtNr", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo HerstellerId => new(this, "[tArtikel].kHersteller", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo WarengruppeId => new(this, "[tArtikel].kWarengruppe", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo StuecklisteId => new(this, "[tArtikel].kStueckliste", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ZustandId => new(this, "[tArtikel].kZustand", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo VaterArtikelId => new(this, "[tArtikel].kVaterArtikel", SpaltenDatenTyp.Int);
}
