/*
 * Describes the colour table [tFarbe], exposing the colour key, its name and the integer
 * nFarbcode. FarbId matches the kFarbe column that TabelleAuftrag.FarbkodierungId reads, so orders
 * can be joined to their colour.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAuftragsfarben : StatistikTabelle<TabelleAuftragsfarben>
{
    public override string TabellenName => "[tFarbe]";

    public TabellenSpalteInfo FarbId => new(this, "[tFarbe].kFarbe", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Name => new(this, "[tFarbe].cName", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo FarbCode => new(this, "[tFarbe].nFarbcode", SpaltenDatenTyp.Int);
}
