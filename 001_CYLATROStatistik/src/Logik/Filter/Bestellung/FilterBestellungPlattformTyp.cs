/*
 * Turns every member of the cylatroPlattformBase.Typ enum into a numeric filter choice, so the
 * list needs no database and changes only with the enum. Each item's id is the member's integer
 * value, and its label is the text EnumHelper.GetEnumDescription gives for that member. Id 0
 * labels orders without a platform type. The column is the platform type in the platform table,
 * and the platform settings right is declared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using TabellePlattform = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabellePlattform;
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
    internal class FilterBestellungPlattformTyp() : ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Plattformtyp;
        /// <summary>
        /// The platform filter uses the order table's PlattformId, but this one reads the type
        /// column of the platform table itself.
        /// </summary>
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabellePlattform>.Instance.PlattformTyp;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.PlattformTypId;
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Einstellungen_Plattform_anzeigen_bearbeiten];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, AuswertungsEinstellungenResources.Filter_Bestellung_Plattformtyp_KeineAngabe);
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => Enum.GetValues(typeof(cylatroPlattformBase.Typ)).Cast<cylatroPlattformBase.Typ>().Select(typ => new FilterItem((int)typ, EnumHelper.GetEnumDescription(typ))).ToList();
    }
}
