/*
 * Supplies a statistics filter on the warehouse id column of TabelleWarenlager and also exposes
 * the warehouse id column of TabelleRetouren through RetoureWarenlagerId. Besides the item list
 * from LadeItems, LadeNamen turns stored id strings into display names. The filter requires the
 * View_Warenlager right.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using log4net;

namespace CYLATRO.Statistik.Logik.Filter.Sonstige;

internal class FilterWarenlager : ZahlenItems, IStatistikfilterExtended, IIstRechteAbhaengig
{
    private static readonly ILog Logger = LogManager.GetLogger(typeof(FilterWarenlager));

    public string Name => AuswertungsEinstellungenResources.Filter_Warenlager;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleWarenlager>.Instance.WarenlagerId;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.WarenlagerId;

    public TabellenSpalteInfo RetoureWarenlagerId => StatistikTabelle<TabelleRetouren>.Instance.WarenlagerId;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.View_Warenlager };

    /// <summary>
    /// Loads all warehouses once, then maps each key in turn. A parsable id found in the list gives
    /// its DisplayValue, a parsable id not found gives a fixed not-found text, and anything
    /// unparsable gives a fixed invalid-id text. For keys "3" and "x" with warehouse 3 present, the
    /// result is {"3": its DisplayValue, "x": invalid-id text}.
    /// </summary>
    public Dictionary<string, string> LadeNamen(List<string> keys)
    {
        Dictionary<string, string> result = new Dictionary<string, string>();
        try
        {
            cylatroDatabase.classes.cylatroDBClasses.cylatroWarenlagerList lagerListe = new cylatroDatabase.classes.cylatroDBClasses.cylatroWarenlagerList();
            lagerListe.getAllObjects();
            foreach (string key in keys)
            {
                if (int.TryParse(key, out var intKey))
                {
                    var item = lagerListe.FirstOrDefault(x => x.kWarenLager == intKey);
                    if (item != null)
                        result.Add(key, item.DisplayValue);
                    else
                        result.Add(key, "Lager nicht gefunden");
                }
                else
                {
                    result.Add(key, "Ungültige Id");
                }
            }
            return result;
        }
        catch (Exception ex)
        {
            // Any exception, including the ArgumentException from Add on a duplicate key, is
            // logged, and the entries added so far are returned.
            Logger.Error(ex);
        }
        return result;
    }

    protected override List<FilterItem> LadeItems()
    {
        return
            cylatroDatabase.classes.cylatroDBClasses.cylatroWarenlagerList.FindAll()
                .Select(lager => new FilterItem(lager.kWarenLager, lager.DisplayValue))
                .ToList();
    }

    protected override FilterItem KeineAngabeItem => new FilterItem(0, "Kein Warenlager");
}
