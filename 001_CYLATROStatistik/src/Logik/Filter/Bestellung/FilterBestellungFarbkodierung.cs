/*
 * Offers the color codings of orders as numeric filter choices, using the FarbkodierungId column
 * of the order table and declaring no rights. LadeItems reads every cylatroFarbe row through a
 * connection from DB.ConnectionFactory and maps kFarbe, cName and nFarbcode into a FilterItem, so
 * each choice also carries its color code. Id 0 stands for orders with no coding.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Database;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
    internal class FilterBestellungFarbkodierung() : ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Farbkodierung;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.FarbkodierungId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.FarbkodierungId;
        /// <summary>
        /// The list is empty, so no right is named for this filter.
        /// </summary>
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Keine Farbkodierung");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => DB.ConnectionFactory().FindAll<cylatroFarbe>()
                .Select(item => new FilterItem(item.kFarbe, item.cName, item.nFarbcode)).ToList();
    }
}
