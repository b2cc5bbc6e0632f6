/*
 * Singleton grouping field that groups results by dunning level id. It exposes a selectable
 * dunning-level field and lists no required rights.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Mahnstufen;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Mahnstufen
{
	internal class GruppierungMahnstufe : StatistikSingleton<GruppierungMahnstufe>, 
		IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.MahnstufenId;
		public string Name => "Mahnstufen";
		public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleMahnstufen>.Instance.MahnstufenId;
		/// <summary>
		/// Label shown for rows that have no dunning level.
		/// </summary>
		public string KeineAngabeText => "Keine Mahnstufe";
		public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();

		public AuswahlMahnstufen Mahnstufen => StatistikSingleton<AuswahlMahnstufen>.Instance;
		/// <summary>
		/// Calls the factory on every read with this grouping, the Mahnstufen selection singleton
		/// and the grouping column, so the result is not cached in this class.
		/// </summary>
		public AuswaehlbaresFeld Mahnstufe => AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(this, Mahnstufen, GruppierungsSpalte);
	}
}
