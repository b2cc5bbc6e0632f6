/*
 * Singleton grouping field that groups credit notes by the WaehrungIso column of the currency
 * table. It exposes the currency selection and requires no rights.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using CYLATRO.Statistik.Logik.Waehrung;
using CYLATRO.Statistik.Logik.Waehrung.Model;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Rechnungskorrektur
{
	internal class GruppierungGutschriftWaehrung : StatistikSingleton<GruppierungGutschriftWaehrung>,
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftWaehrungIso;
		public string Name => "Währung";
		/// <summary>
		/// The grouping key is the WaehrungIso column itself, not a separate numeric id column.
		/// </summary>
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleWaehrungIso>.Instance.WaehrungIso;
		/// <summary>
		/// Null instead of a label, so this grouping supplies no text for rows without a currency.
		/// </summary>
		public string KeineAngabeText => null;

		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
		public AuswahlWaehrungIso WaehrungName => StatistikSingleton<AuswahlWaehrungIso>.Instance;
		#endregion
	}
}
