/*
 * Maps delivery-note position columns for statistics queries, each getter creating a new
 * TabellenSpalteInfo with its qualified name and type.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabelleLieferscheinPos : StatistikTabelle<TabelleLieferscheinPos>
{
    public override string TabellenName => "[tLieferscheinPos]";

    public TabellenSpalteInfo LieferscheinPosId => new(this, "[tLieferscheinPos].kLieferscheinPos", Datentypen.SpaltenDatenTyp.Int);

    /// <summary>
    /// Int key columns pointing to the delivery note and the order position; unlike the
    /// supplier-order position table, this class declares no join model for them.
    /// </summary>
    public TabellenSpalteInfo LieferscheinId => new(this, "[tLieferscheinPos].kLieferschein", Datentypen.SpaltenDatenTyp.Int);
    public TabellenSpalteInfo BestellPosId => new(this, "[tLieferscheinPos].kBestellPos", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Anzahl => new(this, "[tLieferscheinPos].fAnzahl", Datentypen.SpaltenDatenTyp.Decimal);
}
