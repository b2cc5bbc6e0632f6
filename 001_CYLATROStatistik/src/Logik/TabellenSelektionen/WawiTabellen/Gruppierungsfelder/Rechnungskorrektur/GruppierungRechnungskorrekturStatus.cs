/*
 * Singleton grouping field that groups credit notes by the Status column of the credit-note table.
 * It exposes the status-name selection and needs no rights.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Rechnungskorrektur
{
	internal class GruppierungRechnungskorrekturStatus : StatistikSingleton<GruppierungRechnungskorrekturStatus>,
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RechnungskorrekturStatus;
		public string Name => "Status";
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleGutschrift>.Instance.Status;
		/// <summary>
		/// Label used for credit notes that have no status value.
		/// </summary>
		public string KeineAngabeText => "Kein Status";

		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
		/// <summary>
		/// Typed as the ISpaltenauswahlfeld interface, whereas the sibling groupings expose their
		/// concrete selection type.
		/// </summary>
		public ISpaltenauswahlfeld StatusName => StatistikSingleton<AuswahlRechnungskorrekturStatusName>.Instance;
		#endregion
	}
}
