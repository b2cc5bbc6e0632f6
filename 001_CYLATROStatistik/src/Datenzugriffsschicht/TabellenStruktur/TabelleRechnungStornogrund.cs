/*
 * Maps the cancellation reason table Rechnung.tRechnungStornogrund, giving the reason key and the
 * NVarchar text cStornogrund. As in TabelleRechnungStorno, the column names carry a hardcoded
 * prefix, tRechnungStornogrund, instead of being built from TabellenName.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungStornogrund : StatistikTabelle<TabelleRechnungStornogrund>
{
    public TabellenSpalteInfo StornogrundId => new TabellenSpalteInfo(this, "tRechnungStornogrund.kRechnungStornogrund", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo StornogrundName => new TabellenSpalteInfo(this, "tRechnungStornogrund.cStornogrund", Datentypen.SpaltenDatenTyp.NVarchar);
    public override string TabellenName => "Rechnung.tRechnungStornogrund";
}
