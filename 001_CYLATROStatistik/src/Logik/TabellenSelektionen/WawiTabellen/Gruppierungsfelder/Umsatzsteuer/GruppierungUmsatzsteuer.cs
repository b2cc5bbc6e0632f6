/*
 * Defines how supplier order positions are grouped by their turnover tax column. Rows without a
 * value show "Keine Umsatzsteuer", and the shared tax name selection field is used for display.
 * The purchase-book view right is required.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Umsatzsteuer
{
	internal class GruppierungUmsatzsteuer : StatistikSingleton<GruppierungUmsatzsteuer>, IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId
		{
			get { return GruppierungsfeldTyp.Umsatzsteuer; }
		}

		public string Name => "Umsatzsteuer";

		/// <summary>
		/// The key lies on the supplier order position table, so only queries that include that
		/// table can use this grouping.
		/// </summary>
		public TabellenSpalteInfo GruppierungsSpalte =>
			StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Umsatzsteuer;

		public string KeineAngabeText
		{
			get { return "Keine Umsatzsteuer"; }
		}

		public AuswahlUmsatzsteuername Umsatzsteuer => StatistikSingleton<AuswahlUmsatzsteuername>.Instance;

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			// Same right as the two value added tax groupings.
			get { return new List<Recht> { Recht.BESTELLUNGEN_NEU_EINKAUFSBUCH_VIEW }; }
		}
	}
}
