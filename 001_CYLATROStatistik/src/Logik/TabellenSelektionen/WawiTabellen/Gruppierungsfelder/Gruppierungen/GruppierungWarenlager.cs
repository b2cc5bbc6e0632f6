/*
 * Groups by warehouse id from the warehouse table. It has its own text for rows with no value and
 * reaches the warehouse selection field through its shared StatistikSingleton instance.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    internal class GruppierungWarenlager : Gruppierungsfeld<GruppierungWarenlager>
	{
		public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.WarenlagerId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Warenlager;

        public override TabellenSpalteInfo GruppierungsSpalte => TabelleWarenlager.Instance.WarenlagerId;

		public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Warenlager_KeineAngabe;

        public AuswahlWarenlager Warenlagername => StatistikSingleton<AuswahlWarenlager>.Instance;

        /// <summary>
        /// Names Lagerstatistik as the only required right. Each read builds a new list, so changes
        /// to the returned list are not kept.
        /// </summary>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Lagerstatistik };
    }
}
