/*
 * Singleton grouping that groups return positions by return reason. It supplies a join from the
 * position table's GrundId to the reason-language table, plus a restriction that limits that table
 * to the standard language. The join is fixed once in the constructor. The restriction is rebuilt
 * on every GetEinschraenkungenByAuswahlfeld call, so the current standard language is read each
 * time. Both lookups match selection fields by SpaltenTyp and return a new empty list when none
 * matches.
 */
using CYLATRO.Statistik.Common;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Retouren;
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using log4net;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Retouren
{
	internal class GruppierungRetourengrund : StatistikSingleton<GruppierungRetourengrund>,
		IGruppierungsfeld, IIstRechteAbhaengig, ISetztJoins, ISetztEinschraenkungen
	{
		/// <summary>
		/// Used only to log the standard language primary key each time the restriction is rebuilt.
		/// </summary>
		private static readonly ILog Logger = LogManager.GetLogger( typeof( GruppierungRetourengrund ) );

		/// <summary>
		/// Restrictions per selection field, overwritten by SetzteEinschraenkungen before each
		/// lookup.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> _auswahleinschraenkungen = new Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>>();
		/// <summary>
		/// Joins per selection field, filled once in the constructor and only read afterwards.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = new Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>();

		#region Constructors
		public GruppierungRetourengrund()
		{
			// GruppierungsSpalte is expression-bodied and reads the shared table instance, so it
			// can be used here before construction finishes. It is the GrundId column of the
			// reason-language table.
			var sprachenJoins = new List<ITabellenJoinModel>
			{
				TabellenJoinModel.ErzeugeNeu(
					StatistikTabelle<TabelleRetourenPositionen>.Instance.GrundId,
					this.GruppierungsSpalte, false
				),
			};
			// Stored under the reason-name selection singleton, the only key this dictionary ever
			// gets.
			_joins[ AuswahlRetourengrundName ] = sprachenJoins;
		}
		#endregion

		#region Properties
		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
		{
			Recht.STATISTIK_WAWI_MODUL_RETOUREN
		};
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourengrundId;
		public string Name => "Retouren";
		public AuswahlRetourengrundName AuswahlRetourengrundName => StatistikSingleton<AuswahlRetourengrundName>.Instance;
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleRetourengrundSprache>.Instance.GrundId;
		public string KeineAngabeText => "Kein Retourengrund";
		#endregion

		/// <summary>
		/// Returns the restrictions for a selection field with the same SpaltenTyp, rebuilding them
		/// first, or a new empty list if none match.
		/// </summary>
		public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld( ISpaltenauswahlfeld auswahlFeld )
		{
			// Rebuilds the restriction before each lookup so that a changed standard language is
			// picked up. The entry is replaced, not appended.
			SetzteEinschraenkungen();
			var schluessel = _auswahleinschraenkungen.Keys.FirstOrDefault( x => x.SpaltenTyp == auswahlFeld.SpaltenTyp );

			if(schluessel != null)
			{
				return _auswahleinschraenkungen[ schluessel ];
			}

			return new List<IAuswertungseinschraenkung>();
		}

		/// <summary>
		/// Same SpaltenTyp matching as the restriction lookup, but the stored join list is returned
		/// without being rebuilt.
		/// </summary>
		public List<ITabellenJoinModel> GetJoinsByAuswahlfeld( ISpaltenauswahlfeld auswahlFeld )
		{
			var schluessel = _joins.Keys.FirstOrDefault( x => x.SpaltenTyp == auswahlFeld.SpaltenTyp );

			if(schluessel != null)
			{
				return _joins[ schluessel ];
			}

			return new List<ITabellenJoinModel>();
		}

		private void SetzteEinschraenkungen()
		{
			// The primary key of the standard language entry, which becomes the value that the
			// reason-language table's SpracheId must equal.
			int standardSprache = cylatroSpracheusedList.Standard.BrowsePK;
			Logger.Debug( $"Standardsprache: {standardSprache}" );
			// Filtering the reason-language table to one language keeps a reason from being
			// repeated once per language after the join.
			var spracheEinschraenkung = new List<IAuswertungseinschraenkung>
			{
				new IstGleichEinschraenkung(
					StatistikTabelle<TabelleRetourengrundSprache>.Instance.SpracheId,
					standardSprache )
			};
			// Always keyed by the reason-name singleton, so repeated calls overwrite a single
			// entry.
			_auswahleinschraenkungen[ AuswahlRetourengrundName ] = spracheEinschraenkung;
		}
	}
}
