/*
 * Offers the sales platforms as numeric filter choices from cylatroPlattformList.FindAll, using
 * nPlattform rather than a k key as the id and cName as the label. Id 0 marks orders with no
 * platform. The filter belongs to the PlattformId column of the order table and declares the same
 * platform settings right as the platform type filter.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using TabellePlattform = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabellePlattform;
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
    internal class FilterBestellungPlattformen() : ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Plattform;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.PlattformId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.PlattformId;
        /// <summary>
        /// This is the same right FilterBestellungPlattformTyp lists, so both platform filters
        /// require the same permission.
        /// </summary>
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Einstellungen_Plattform_anzeigen_bearbeiten];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Keine Plattform");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => cylatroPlattformList.FindAll().Select(x => new FilterItem(x.nPlattform, x.cName)).ToList();
    }
}
