/*
 * Binds the shared VAT-rate filter from FilterMehrwertsteuerBase to the VAT column of order
 * positions. Items, label, required right and SQL condition all come from the base class.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Database;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Filter.Sonstige;

internal class FilterBestellposMehrwertsteuer : FilterMehrwertsteuerBase
{
    public override TabellenSpalteInfo Spalte
    {
        get
        {
            // The order-position column whose values are compared with the selected rates.
            return StatistikTabelle<TabelleAuftragPositionen>.Instance.Mehrwertsteuer;
        }
    }

    public override StatistikfilterTyp StatistikfilterTyp
    {
        get
        {
            // This type key is what tells this filter apart from the credit-note variant, because
            // both share the same Name.
            return StatistikfilterTyp.BestellpositionMehrwertsteuer;
        }
    }
}
