/*
 * Describes the order cancellation table, linking a cancelled kAuftrag to its cancellation reason
 * key. Its table name and column prefixes have no brackets, and the columns leave out the Verkauf
 * schema that TabellenName includes.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAuftragStorno : StatistikTabelle<TabelleAuftragStorno>
{
    public override string TabellenName => "Verkauf.tAuftragStorno";

    public TabellenSpalteInfo AuftragId => new(this, "tAuftragStorno.kAuftrag", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo StornogrundId => new(this, "tAuftragStorno.kAuftragStornogrund", SpaltenDatenTyp.Int);
}
