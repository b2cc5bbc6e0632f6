/*
 * Singleton grouping field that groups credit notes by user on the user table's id column. It
 * exposes the user-name selection and requires the invoice-correction statistics right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Benutzer;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Rechnungskorrektur
{
	internal class GruppierungGutschriftBenutzerId : StatistikSingleton<GruppierungGutschriftBenutzerId>, 
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftBenutzer;
		public string Name => "Benutzer";
		/// <summary>
		/// The key is the user table's id column, not a column of the credit-note table itself.
		/// </summary>
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleBenutzer>.Instance.BenutzerId;
		public string KeineAngabeText => "Kein Benutzer";
		public AuswahlBenutzerName AuswahlBenutzerName => StatistikSingleton<AuswahlBenutzerName>.Instance;
		#endregion

		/// <summary>
		/// A new list on each read with one right. If the list were empty, the field would need no
		/// rights, like the Sprache and Waehrung groupings.
		/// </summary>
		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht> { Recht.STATISTIK_WAWI_MODUL_RECHNUNGSKORREKTUR };
	}
}
