/*
 * Lets customers be chosen as a numeric filter on the customer id column of the customer table.
 * LadeItems loads every customer and labels each one by its display value. LadeNamen resolves only
 * the keys it is given and builds the label from the name and first name, so the same customer can
 * carry different labels in the two lists. No "no value" choice is offered, because
 * KeineAngabeItem is null.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase.classes.cylatroDBClasses.Kunde;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Kunden
{
    /// <summary>
    ///     <para>Filter Kundenauswahl für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterKundenauswahl : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Kunde_Kunde;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleKunde>.Instance.KundeId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.KundeId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KundenverwaltungKundenlogin];
        
        /// <summary>
        /// Null instead of an item, so unlike the category filter no key-0 entry exists for
        /// customers.
        /// </summary>
        protected override FilterItem? KeineAngabeItem => null;
        #endregion

        #region Public
        /// <summary>
        /// Null keys and texts that do not fit an int, such as "abc" or "99999999999", are removed;
        /// keys [12, "7", null, "abc"] are looked up as customers 12 and 7. The label joins the
        /// name and the first name with a comma, so name "Name" and first name "Vorname" read
        /// "Name, Vorname".
        /// </summary>
        public override List<FilterItem> LadeNamen(IList<object> keys)
        {
            // Keys whose text does not parse as an integer are dropped before parsing, so a stored
            // string key such as "12" is still looked up.
            return cylatroKundeList.FindByKundeKeys(keys.Where(x => x != null && int.TryParse(x.ToString(), out _)).Select(x => int.Parse(x.ToString())).ToList()).Select(x =>
            new FilterItem(x.kKunde, $"{x.cName}, {x.cVorname}")).ToList();
        }
        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // Unlike LadeNamen, the label here is the customer's display value, not name and first
            // name.
            return cylatroKundeList.FindAll().Select(kunde => new FilterItem(kunde.kKunde, kunde.DisplayValue)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
