/*
 * Describes the cancellation reason lookup, giving the reason key that
 * TabelleAuftragStorno.StornogrundId refers to and the reason text. Like that table, it uses
 * unbracketed names with columns qualified only by tAuftragStornogrund.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAuftragStornogrund : StatistikTabelle<TabelleAuftragStornogrund>
{
    public override string TabellenName => "Verkauf.tAuftragStornogrund";

    public TabellenSpalteInfo StornogrundId => new(this, "tAuftragStornogrund.kAuftragStornogrund", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo StornogrundName => new(this, "tAuftragStornogrund.cStornogrund", SpaltenDatenTyp.NVarchar);
}
