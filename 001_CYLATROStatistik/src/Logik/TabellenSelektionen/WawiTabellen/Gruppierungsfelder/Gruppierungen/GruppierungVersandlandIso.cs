/*
 * Groups orders by their shipping country ISO code and requires the Auftragsstatistik right. It
 * also supplies joins for selection fields: for the country-name field it joins the country
 * table's ISO code to the order's shipping country ISO column, so names can be looked up for the
 * codes.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
	internal class GruppierungVersandlandIso : Gruppierungsfeld<GruppierungVersandlandIso>, ISetztJoins
	{
		/// <summary>
		/// Joins per selection field. It is filled only in the constructor, so the country-name
		/// field is the only one with joins.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = new();
		public GruppierungVersandlandIso()
		{
			_joins[StatistikSingleton<AuswahlLandName>.Instance] = new List<ITabellenJoinModel>
			{
				TabellenJoinModel.ErzeugeNeu(TabelleLand.Instance.LandIso, TabelleAuftrag.Instance.VersandlandIso, false)
			};
		}
		public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.VersandlandIso;

		public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Versandland;

		public override TabellenSpalteInfo GruppierungsSpalte => TabelleAuftrag.Instance.VersandlandIso;

		public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Versandland_KeineAngabe;

		public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;

		public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Auftragsstatistik };

        public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
		{
			// Matches on SpaltenTyp rather than on the reference, so any field with the same
			// column type finds these joins. A miss returns a new empty list, not null, while a
			// hit returns the stored list itself, so changing it changes the joins kept here.
			ISpaltenauswahlfeld key = _joins.Keys.FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);
			if (key != null) return _joins[key];

            return new List<ITabellenJoinModel>();
        }
	}
}
