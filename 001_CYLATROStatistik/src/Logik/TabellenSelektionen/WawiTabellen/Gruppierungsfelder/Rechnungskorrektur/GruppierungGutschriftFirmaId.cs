/*
 * Singleton grouping field that groups credit notes by company on the company table's id column.
 * It exposes the company-name selection and requires the company-specific invoice-correction
 * right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Rechnungskorrektur
{
	internal class GruppierungGutschriftFirmaId : StatistikSingleton<GruppierungGutschriftFirmaId>, 
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftFirma;
		public string Name => "Firma";
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleFirma>.Instance.FirmaId;
		public string KeineAngabeText => "Keine Firma";
		/// <summary>
		/// This is a different right from the general invoice-correction right that the user
		/// grouping requires, so the two can be granted separately.
		/// </summary>
		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht> { Recht.STATISTIK_WAWI_MODUL_RECHNUNGSKORREKTUR_FIRMA };

		public AuswahlFirmaName FirmaName => StatistikSingleton<AuswahlFirmaName>.Instance;
		#endregion
	}
}
