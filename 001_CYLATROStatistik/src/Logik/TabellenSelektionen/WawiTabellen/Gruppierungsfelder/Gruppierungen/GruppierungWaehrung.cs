/*
 * Groups by currency ISO code from the currency table. It overrides neither KeineAngabeText nor
 * BenoetigteRechte, so both keep the behaviour of Gruppierungsfeld, and WaehrungName exposes the
 * shared currency selection field instance.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
	internal class GruppierungWaehrung : Gruppierungsfeld<GruppierungWaehrung>
	{
		public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.WaehrungIso;

		public override string Name => Resources.AuswertungsEinstellungenResources.Gruppierungsgruppe_Waehrung;

		public override TabellenSpalteInfo GruppierungsSpalte => TabelleWaehrungIso.Instance.WaehrungIso;

		public AuswahlWaehrungIso WaehrungName => StatistikSingleton<AuswahlWaehrungIso>.Instance;
	}
}
