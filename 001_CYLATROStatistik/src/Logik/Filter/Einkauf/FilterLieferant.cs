/*
 * Lists the suppliers as numeric filter choices. Each entry of cylatroLieferantList.FindAll
 * becomes a FilterItem whose id is kLieferant and whose label is the supplier's cFirma value, with
 * id 0 for no supplier. The filter belongs to LieferantId of the supplier table itself rather than
 * the supplier order table, and declares the right to view and edit suppliers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using TabelleLieferant = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleLieferant;
namespace CYLATRO.Statistik.Logik.Filter.Einkauf
{
    internal class FilterLieferant() : ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleLieferant>.Instance.LieferantId;
        public string Name => AuswertungsEinstellungenResources.Filter_Einkauf_Lieferant;
        public string Beschreibung => String.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.LieferantId;
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Warenlager_Lieferant_bearbeiten_anzeigen];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Kein Lieferant");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => cylatroLieferantList.FindAll().Select(x => new FilterItem(x.kLieferant, x.cFirma)).ToList();
    }
}
