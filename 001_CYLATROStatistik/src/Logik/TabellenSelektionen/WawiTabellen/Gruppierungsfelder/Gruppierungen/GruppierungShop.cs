/*
 * Groups by shop on the ShopId column of the shop table and exposes the shop selection field. It
 * supplies its own text for rows without a shop and requires one right.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class
    GruppierungShop : Gruppierungsfeld<GruppierungShop>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.ShopId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Shop;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleShop>.Instance.ShopId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Shop_KeineAngabe;
    public AuswahlShop ShopName => StatistikSingleton<AuswahlShop>.Instance;

    /// <summary>
    /// Requires the shop item settings right, not a shop-specific one, before this grouping can be
    /// used.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Artikel_KArtikel_Shopartikeleinstellungen];
}
