/*
 * Maps the invoice key-figure table for statistics queries, keyed by RechnungId, with gross total,
 * credit, payment amount, payment status and a correction flag, each getter creating a new
 * TabellenSpalteInfo on every access.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabelleRechnungEckdaten : StatistikTabelle<TabelleRechnungEckdaten>
{
    public override string TabellenName => "[Rechnung].[tRechnungEckdaten]";

    public TabellenSpalteInfo RechnungId => new(this, "[Rechnung].[tRechnungEckdaten].kRechnung", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo VkBruttoGesamt => new(this, "[Rechnung].[tRechnungEckdaten].fVkBruttoGesamt", Datentypen.SpaltenDatenTyp.Decimal);

    /// <summary>
    /// TabelleRechnung also has an IstKorrigiert on a column named nKorrigiert, but under a
    /// different table prefix, so the two are distinct columns.
    /// </summary>
    public TabellenSpalteInfo IstKorrigiert => new(this, "[Rechnung].[tRechnungEckdaten].nKorrigiert", Datentypen.SpaltenDatenTyp.Boolean);
    public TabellenSpalteInfo Gutschrift => new(this, "[Rechnung].[tRechnungEckdaten].fGutschrift", Datentypen.SpaltenDatenTyp.Decimal);
    public TabellenSpalteInfo Zahlung => new(this, "[Rechnung].[tRechnungEckdaten].fZahlung", Datentypen.SpaltenDatenTyp.Decimal);
    public TabellenSpalteInfo ZahlungStatus => new(this, "[Rechnung].[tRechnungEckdaten].nZahlungStatus", Datentypen.SpaltenDatenTyp.Int);
}
