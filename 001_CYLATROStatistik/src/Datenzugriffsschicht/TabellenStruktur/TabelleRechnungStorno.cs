/*
 * Maps the invoice cancellation table Rechnung.tRechnungStorno, linking an invoice key to a
 * cancellation reason key named like TabelleRechnungStornogrund.StornogrundId.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungStorno : StatistikTabelle<TabelleRechnungStorno>
{
    /// <summary>
    /// Column names use the literal prefix tRechnungStorno rather than TabellenName, so editing
    /// TabellenName leaves them unchanged.
    /// </summary>
    public TabellenSpalteInfo RechnungId => new TabellenSpalteInfo(this, "tRechnungStorno.kRechnung", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo StornogrundId => new TabellenSpalteInfo(this, "tRechnungStorno.kRechnungStornogrund", Datentypen.SpaltenDatenTyp.Int);
    public override string TabellenName => "Rechnung.tRechnungStorno";
}
