/*
 * Common base for VAT-rate filters. Subclasses pick the table column and the type key. This class
 * supplies the label, the required right, the item list read from the distinct rates in
 * dbo.tSteuersatz, and the mapping of stored keys back to items.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Database;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Sonstige;

internal abstract class FilterMehrwertsteuerBase : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public abstract TabellenSpalteInfo Spalte { get; }

    public string Name
    {
        get
        {
            return AuswertungsEinstellungenResources.Filter_Bestellpos_Mehrwertsteuer;
        }
    }

    public string Beschreibung { get { return string.Empty; } }

    public IReadOnlyList<BenutzerRecht> BenoetigteRechte
    {
        get
        {
            return new List<BenutzerRecht>
            {
                BenutzerRecht.Auswertung_Verkauf_Allgemein_MwSt
            };
        }
    }

    /// <summary>
    /// With no no-entry item, ZahlenItems replaces NULL with 0 in its ISNULL condition, so a row
    /// with a NULL rate is treated as having a 0 rate.
    /// </summary>
    protected override FilterItem KeineAngabeItem
    {
        get
        {
            return null;
        }
    }

    public abstract StatistikfilterTyp StatistikfilterTyp { get; }

    protected override List<FilterItem> LadeItems()
    {
        // The rate value itself serves as the item id, so the SQL condition compares column values
        // to rates directly. The label is rounded to two places away from zero and formatted in
        // the current culture; for example, 7 becomes "7%".
        IDbConnection objConnection = DB.ConnectionFactory();
        return objConnection.Query<cylatroSteuersatz>("SELECT DISTINCT fSteuersatz FROM dbo.tSteuersatz;")
            .Select(item => new FilterItem(item.fSteuersatz, $"{Math.Round(item.fSteuersatz, 2, MidpointRounding.AwayFromZero)}%")).ToList();
    }

    /// <summary>
    /// Parses each key as a double in the current culture and joins it to the items by equal value.
    /// Keys with no matching rate are dropped, and a key that does not parse throws a
    /// FormatException.
    /// </summary>
    public override List<FilterItem> LadeNamen(IList<object> keys)
    {
        return LadeFilterbareListe().Join(keys, filterItem => filterItem.Id, key => double.Parse(key.ToString()),
            (filterItem, key) => filterItem).ToList();
    }
}
