/*
 * Offers grouping by platform type, on the PlattformTyp column of the platform table. The values a
 * user can pick come from the cylatroPlattformBase.Typ enum, not from a query. Only users with the
 * marketplace info right get this grouping.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Framework.Core.Tools;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungPlattformTyp : Gruppierungsfeld<GruppierungPlattformTyp>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.PlattformTypId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Plattform;
    /// <summary>
    /// Builds a new list on every read, with one FilterItem for each enum member. Each item is
    /// keyed by the member cast to int and labelled with its enum description, so a member with
    /// value 2 becomes FilterItem(2, its description).
    /// </summary>
    public override List<FilterItem> SelectValues => Enum.GetValues(typeof(cylatroPlattformBase.Typ))
        .Cast<cylatroPlattformBase.Typ>().Select(t => new FilterItem((int) t, t.GetEnumDescription())).ToList();
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabellePlattform>.Instance.PlattformTyp;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Plattform_KeineAngabe;
    public AuswahlPlattformTyp PlattformTyp => StatistikSingleton<AuswahlPlattformTyp>.Instance;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>
        {BenutzerRecht.WAWI_INFO_MARKTPLATZ};
}
