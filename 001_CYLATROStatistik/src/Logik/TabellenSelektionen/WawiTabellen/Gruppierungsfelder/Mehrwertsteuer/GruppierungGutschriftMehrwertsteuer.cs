/*
 * Defines how credit note positions are grouped by their value added tax value. The key and the
 * display field both use the Mehrwertsteuer column of the credit note position table. Empty values
 * show "Keine Mehrwertsteuer", and the purchase-book view right is required.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Mehrwertsteuer
{
	internal class GruppierungGutschriftMehrwertsteuer : StatistikSingleton<GruppierungGutschriftMehrwertsteuer>, IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId
		{
			// Shared with the order position tax grouping, so the two differ only in the table
			// their tax column comes from.
			get { return GruppierungsfeldTyp.Mehrwertsteuer; }
		}

		public string Name => "Mehrwertsteuer";

		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer;

		public string KeineAngabeText => "Keine Mehrwertsteuer";

		/// <summary>
		/// Built again from the grouping column on every read, so the displayed value always
		/// matches the group key.
		/// </summary>
		public AuswahlMehrwertsteuer Mehrwertsteuer =>
			AuswahlMehrwertsteuer.Erzeuge (StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer);

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			get { return new List<Recht> { Recht.BESTELLUNGEN_NEU_EINKAUFSBUCH_VIEW }; }
		}
	}
}
