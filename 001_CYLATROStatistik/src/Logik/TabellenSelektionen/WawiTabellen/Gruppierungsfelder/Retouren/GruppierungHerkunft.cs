/*
 * Singleton grouping field that groups returns by the HerkunftId column of the returns table. It
 * exposes the return-origin selection and requires the returns module right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Retouren;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Retouren
{
	internal class GruppierungHerkunft : StatistikSingleton<GruppierungHerkunft>,
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourenHerkunft;
		public string Name => "Herkunft";
		/// <summary>
		/// The grouping key is the origin id held on the return itself, so it needs no extra table.
		/// </summary>
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleRetouren>.Instance.HerkunftId;
		public string KeineAngabeText => "Keine Herkunft";
		public AuswahlRetoureHerkunft RetoureHerkunft => StatistikSingleton<AuswahlRetoureHerkunft>.Instance;
		#endregion

		/// <summary>
		/// The Recht type is fully qualified here because this file does not import its namespace.
		/// The list holds the single returns module right.
		/// </summary>
		public IReadOnlyList<cylatroDatabase.classes.cylatroDBClasses.cylatroRecht.Recht> BenoetigteRechte => new List<cylatroDatabase.classes.cylatroDBClasses.cylatroRecht.Recht>
		{
			cylatroDatabase.classes.cylatroDBClasses.cylatroRecht.Recht.STATISTIK_WAWI_MODUL_RETOUREN
		};
	}
}
