/*
 * Maps the table pf_amazon_bestellung for statistics queries, exposing its kUser column as an
 * integer and its cOrderId column as text, each qualified with the bracketed table name.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAmazonBestellung : StatistikTabelle<TabelleAmazonBestellung>
{
    public override string TabellenName => "[pf_amazon_bestellung]";

    public TabellenSpalteInfo AmazonBestellungUserId =>
        new(this, "[pf_amazon_bestellung].kUser", SpaltenDatenTyp.Int);

    public TabellenSpalteInfo OrderId => new(this, "[pf_amazon_bestellung].cOrderId", SpaltenDatenTyp.NVarchar);
}
