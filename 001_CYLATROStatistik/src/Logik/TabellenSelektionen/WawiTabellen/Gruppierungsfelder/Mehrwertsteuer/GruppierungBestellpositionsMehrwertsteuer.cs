/*
 * Defines how order positions are grouped by their value added tax value. The key and the display
 * field both come from the Mehrwertsteuer column of the order position table. Rows without a value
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

	internal class GruppierungBestellpositionsMehrwertsteuer : StatistikSingleton<GruppierungBestellpositionsMehrwertsteuer>, IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId
		{
			// The credit note tax grouping uses the same id, so this id alone does not tell which
			// table the tax column comes from.
			get { return GruppierungsfeldTyp.Mehrwertsteuer; }
		}

		public string Name => "Mehrwertsteuer";

		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleBestellPositionen>.Instance.Mehrwertsteuer;

		public string KeineAngabeText => "Keine Mehrwertsteuer";

		/// <summary>
		/// A new display field is created from the same column on every read, so the shown value is
		/// the grouped tax value itself.
		/// </summary>
		public AuswahlMehrwertsteuer Mehrwertsteuer =>
			AuswahlMehrwertsteuer.Erzeuge (StatistikTabelle<TabelleBestellPositionen>.Instance.Mehrwertsteuer);

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			get { return new List<Recht> { Recht.BESTELLUNGEN_NEU_EINKAUFSBUCH_VIEW }; }
		}
	}
}
