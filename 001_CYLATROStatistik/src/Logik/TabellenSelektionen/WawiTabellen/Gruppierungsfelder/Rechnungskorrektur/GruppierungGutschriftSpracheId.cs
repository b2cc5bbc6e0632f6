/*
 * Singleton grouping field that groups credit notes by language on the language table's id column.
 * It exposes the language selection and needs no rights.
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
	internal class GruppierungGutschriftSpracheId : StatistikSingleton<GruppierungGutschriftSpracheId>,
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftSpracheId;
		public string Name => "Sprache";
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleSpracheUsed>.Instance.SpracheId;
		/// <summary>
		/// Null instead of a label, unlike the groupings that supply text for a missing value.
		/// </summary>
		public string KeineAngabeText => null;

		/// <summary>
		/// An empty list, so no user right is needed for this grouping.
		/// </summary>
		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
		public AuswahlSprache SpracheName => StatistikSingleton<AuswahlSprache>.Instance;
		#endregion
	}
}
