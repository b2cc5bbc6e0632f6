/*
 * Maps delivery-note columns for statistics queries: the note id, the linked supplier order id and
 * the creation time, each getter building a new TabellenSpalteInfo from this table, the qualified
 * column name and a data type.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabelleLieferschein : StatistikTabelle<TabelleLieferschein>
{
    public override string TabellenName => "[tLieferschein]";

    public TabellenSpalteInfo LieferscheinId => new(this, "[tLieferschein].kLieferschein", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo LieferantenBestellungId => new(this, "[tLieferschein].kLieferantenBestellung", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo Erstellt => new(this, "[tLieferschein].dErstellt", Datentypen.SpaltenDatenTyp.DateTime);
}
