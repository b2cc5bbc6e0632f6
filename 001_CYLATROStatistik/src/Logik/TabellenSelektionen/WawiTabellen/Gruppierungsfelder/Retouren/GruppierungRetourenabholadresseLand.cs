/*
 * Singleton grouping that groups returns by the country of their pickup address and supplies the
 * join needed to reach country names. The constructor registers one join under the land-name
 * selection, from the country table's LandIso column to the pickup address's LandIso column.
 * GetJoinsByAuswahlfeld hands that join out for any selection field whose SpaltenTyp matches, and
 * returns an empty list otherwise. The grouping requires the pickup-address returns right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Retouren
{
	internal class GruppierungRetourenabholadresseLand : StatistikSingleton<GruppierungRetourenabholadresseLand>,
		IGruppierungsfeld, IIstRechteAbhaengig, ISetztJoins
	{

		/// <summary>
		/// Maps each selection field to the joins it needs. Lookups compare SpaltenTyp values, not
		/// key references.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = new Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>();

		#region Constructors
		public GruppierungRetourenabholadresseLand()
		{
			// AuswahlLandName resolves the shared singleton, so that instance becomes the only
			// key.
			_joins[ AuswahlLandName ] = new List<ITabellenJoinModel>
			{
				new TabellenJoinModel(
					StatistikTabelle<TabelleLand>.Instance.LandIso,
					StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.LandIso,
					false
				)
			};
		}
		#endregion

		#region Properties
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourenAbholadresseLand;
		public string Name => "Abholadresse";
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.LandIso;
		public string KeineAngabeText => "Keine Abholadresse";
		public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;
		#endregion

		public List<ITabellenJoinModel> GetJoinsByAuswahlfeld( ISpaltenauswahlfeld auswahlFeld )
		{
			// Picks the first key whose SpaltenTyp equals that of the requested field. If none
			// matches, the key is null.
			var schluessel = _joins.Keys.FirstOrDefault( x => x.SpaltenTyp == auswahlFeld.SpaltenTyp );

			if(schluessel != null)
			{
				// Reads the list stored under AuswahlLandName. With one registered key, that is
				// the same entry the match found.
				return _joins[ AuswahlLandName ];
			}

			// A new empty list when no join is registered for the column type, so this method
			// never returns null.
			return new List<ITabellenJoinModel>();
		}

		public IReadOnlyList<cylatroDatabase.classes.cylatroDBClasses.cylatroRecht.Recht> BenoetigteRechte => new List<cylatroDatabase.classes.cylatroDBClasses.cylatroRecht.Recht>
		{
			cylatroDatabase.classes.cylatroDBClasses.cylatroRecht.Recht.STATISTIK_WAWI_MODUL_RETOUREN_ABHOLADRESSE
		};
	}
}
