/*
 * Defines how supplier orders are grouped by the ordering firm, keyed on the FirmaId column of the
 * supplier order table. To show the firm name, the firm table has to be joined, so the constructor
 * stores that join under the firm name display field. GetJoinsByAuswahlfeld returns the join for
 * that field. Viewing this grouping requires the right for orders with goods in transit.
 */
using System.Collections.Generic;
using System.Linq;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.EinkaufFirma
{
	internal class GruppierungEinkaufFirmaId : StatistikSingleton<GruppierungEinkaufFirmaId>, IGruppierungsfeld, IIstRechteAbhaengig,
	                                           ISetztJoins
	{
		/// <summary>
		/// Holds the joins for each display field. Only FirmaName has an entry, and it is filled
		/// once in the constructor.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joinDictionary =
			new Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>();

		public GruppierungEinkaufFirmaId()
		{
			// Links the firm table's FirmaId to the supplier order's FirmaId, so the firm name can
			// be read for each grouped firm id.
			_joinDictionary[FirmaName] = new List<ITabellenJoinModel>
			                             {
				                             TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleFirma>.Instance.FirmaId,
				                                                          StatistikTabelle<TabelleLieferantenbestellung>.Instance
				                                                                                                        .FirmaId,
				                                                          false)
			                             };
		}

		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.EinkaufFirma;

		public string Name => "Lieferantenbestellung (Firma)";

		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.FirmaId;

		public string KeineAngabeText => "Keine Firma";

		public AuswahlFirmaName FirmaName => StatistikSingleton<AuswahlFirmaName>.Instance;

		public List<ITabellenJoinModel> GetJoinsByAuswahlfeld (ISpaltenauswahlfeld auswahlFeld)
		{
			// If no stored key has the field's SpaltenTyp, a new empty list is returned and the
			// caller adds no joins.
			return _joinDictionary.Any (x => x.Key.SpaltenTyp == auswahlFeld.SpaltenTyp) ? _joinDictionary[auswahlFeld] : new List<ITabellenJoinModel>();
		}

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			// The required right differs from the purchase-book right used by the tax groupings.
			get { return new List<Recht> { Recht.BESTELLUNGEN_WAREN_IM_ZULAUF_VIEW }; }
		}
	}
}
