/*
 * Points the shared VAT-rate filter at the VAT column of credit-note positions. Everything else is
 * inherited, including the displayed name, so it shows the same label as the order-position
 * variant.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Filter.Sonstige;

internal class FilterGutschriftposMehrwertsteuer : FilterMehrwertsteuerBase
{
    public override TabellenSpalteInfo Spalte
    {
        get
        {
            return StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer;
        }
    }

    public override StatistikfilterTyp StatistikfilterTyp
    {
        get
        {
            return StatistikfilterTyp.GutschriftpositionMehrwertsteuer;
        }
    }
}
