/*
 * Describes the attribute table [tAttribut], exposing the attribute key and the integer codes
 * nBezugstyp and nAusgabeweg; its AttributId uses the same kAttribut name as the key in
 * [tArtikelAttribut].
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAttribut : StatistikTabelle<TabelleAttribut>
{
    public override string TabellenName => "[tAttribut]";
    public TabellenSpalteInfo AttributId => new(this, "[tAttribut].kAttribut", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Bezugstyp => new(this, "[tAttribut].nBezugstyp", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Ausgabeweg => new(this, "[tAttribut].nAusgabeweg", SpaltenDatenTyp.Int);
}
