/*
 * Lists the program's users as numeric filter choices, checked against the BenutzerId column of
 * the order table. Each user from cylatroBenutzerList.FindAll becomes a FilterItem of kBenutzer
 * and cName, and id 0 labels orders with no user.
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
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
    internal class FilterBestellungBenutzer() : ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Benutzer;
        /// <summary>
        /// This is the column the filter belongs to, and the choices from LadeItems carry kBenutzer
        /// keys for it.
        /// </summary>
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.BenutzerId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.BestellungBenutzerId;
        /// <summary>
        /// Unlike the filters with an empty list, this one names the user administration right as
        /// required.
        /// </summary>
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Einstellungen_Benutzerverwaltung];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Kein Benutzer");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => cylatroBenutzerList.FindAll().Select(x => new FilterItem(x.kBenutzer, x.cName)).ToList();
    }
}
