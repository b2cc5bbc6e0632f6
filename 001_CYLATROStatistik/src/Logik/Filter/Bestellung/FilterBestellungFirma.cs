/*
 * Lists the companies as numeric filter choices, each built from the kFirma and cName of
 * cylatroFirmaList.FindAll, with id 0 for no company. The column sits in the company history table
 * rather than the order table, and the filter declares the company master data right.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using TabelleFirmaHistory = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleFirmaHistory;
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
    internal class FilterBestellungFirma() : ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Firma;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleFirmaHistory>.Instance.FirmaId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.BestellungFirmaId;
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Stammdaten_Firma];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Keine Firma");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
        {
            // Builds a new list on each call, with one item per company in the order FindAll
            // returns them.
            return cylatroFirmaList.FindAll().Select(x => new FilterItem(x.kFirma, x.cName)).ToList();
        }
    }
}
