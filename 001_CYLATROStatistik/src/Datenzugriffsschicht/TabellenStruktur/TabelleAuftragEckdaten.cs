/*
 * Describes [Verkauf].[tAuftragEckdaten], which shares the kAuftrag key with the order table and
 * supplies the payment, gross value and credit note amounts. These three are typed Waehrung, while
 * the amounts in the order and position tables are Decimal.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAuftragEckdaten : StatistikTabelle<TabelleAuftragEckdaten>
{
    public override string TabellenName => "[Verkauf].[tAuftragEckdaten]";
    
    public TabellenSpalteInfo AuftragId => new(this, "[Verkauf].[tAuftragEckdaten].kAuftrag", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Zahlung => new(this, "[Verkauf].[tAuftragEckdaten].fZahlung", SpaltenDatenTyp.Waehrung);
    public TabellenSpalteInfo Wert => new(this, "[Verkauf].[tAuftragEckdaten].fWertBrutto", SpaltenDatenTyp.Waehrung);
    public TabellenSpalteInfo GutschriftWert => new(this, "[Verkauf].[tAuftragEckdaten].fGutschrift", SpaltenDatenTyp.Waehrung);
}
