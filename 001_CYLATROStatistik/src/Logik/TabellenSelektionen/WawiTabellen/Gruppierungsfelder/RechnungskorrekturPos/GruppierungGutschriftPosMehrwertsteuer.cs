/*
 * Singleton grouping field that groups credit-note positions by their VAT column. It exposes the
 * VAT-name selection and requires the invoice-correction positions right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.RechnungskorrekturPos
{

	internal class GruppierungGutschriftPosMehrwertsteuer : StatistikSingleton<GruppierungGutschriftPosMehrwertsteuer>,
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftPosMehrwertsteuer;
		public string Name => "Mehrwertsteuer";
		/// <summary>
		/// Groups on the VAT column of the position table, so each group collects the positions
		/// that share one VAT value.
		/// </summary>
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer;
		public string KeineAngabeText => "Keine Mehrwertsteuer";
		/// <summary>
		/// The property is named Umsatzsteuer but returns the AuswahlGutschriftMehrwertsteuerName
		/// singleton.
		/// </summary>
		public AuswahlGutschriftMehrwertsteuerName Umsatzsteuer => StatistikSingleton<AuswahlGutschriftMehrwertsteuerName>.Instance;
		#endregion

		/// <summary>
		/// Requires the positions-specific right rather than the general invoice-correction right.
		/// </summary>
		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
		{
			Recht.STATISTIK_WAWI_MODUL_RECHNUNGSKORREKTUR_POSITIONEN
		};
	}
}
