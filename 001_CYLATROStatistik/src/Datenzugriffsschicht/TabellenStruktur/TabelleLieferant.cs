/*
 * Maps the supplier table to its integer key and its NVarchar company name. Both column
 * expressions carry the bracketed name that TabellenName returns.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using Datentypen;

using Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleLieferant : StatistikTabelle<TabelleLieferant>
{
    public override string TabellenName => "[tlieferant]";

    public TabellenSpalteInfo LieferantId => new TabellenSpalteInfo(this, "[tlieferant].kLieferant", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Firma => new TabellenSpalteInfo(this, "[tlieferant].cFirma", SpaltenDatenTyp.NVarchar);
}
