/*
 * Describes the link table [tArtikelAttribut] for statistics queries, exposing its two integer
 * keys kArtikel and kAttribut as column descriptors that belong to this table.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleArtikelAttribut : StatistikTabelle<TabelleArtikelAttribut>
{
    public override string TabellenName => "[tArtikelAttribut]";
    public TabellenSpalteInfo ArtikelId => new(this, "[tArtikelAttribut].kArtikel", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo AttributId => new(this, "[tArtikelAttribut].kAttribut", SpaltenDatenTyp.Int);
}
