/*
 * Describes the [tWaehrungISO] table. cISO is typed Varchar, not NVarchar, while the cName
 * currency name is NVarchar. Each property builds a new TabellenSpalteInfo on access.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleWaehrungIso : StatistikTabelle<TabelleWaehrungIso>
{
    public override string TabellenName => "[tWaehrungISO]";

    public TabellenSpalteInfo WaehrungIso => new(this, "[tWaehrungISO].cISO", SpaltenDatenTyp.Varchar, false);

    public TabellenSpalteInfo WaehrungName => new(this, "[tWaehrungISO].cName", SpaltenDatenTyp.NVarchar, false);
}
