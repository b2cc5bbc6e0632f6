/*
 * Defines how statistics are grouped by Amazon account. The group key is the user id column of the
 * Amazon user table, and rows without a value are labelled "Kein Account". The shared Amazon
 * account selection field is offered for display, and reading the grouping requires the
 * exports2_VIEW right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Amazon;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Amazon
{
	/// <summary>
	/// Holt sich Statistikdaten nach Amazon-Account gruppiert.
	/// </summary>
	internal class GruppierungAmazonAccount : StatistikSingleton<GruppierungAmazonAccount>, IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId
		{
			get { return GruppierungsfeldTyp.AmazonAccountId; }
		}

		public string Name
		{
			get { return "Amazon"; }
		}

		public TabellenSpalteInfo GruppierungsSpalte
		{
			// The key comes from the Amazon user table, so the query must reach that table for
			// this grouping to work.
			get { return StatistikTabelle<TabelleAmazonUser>.Instance.AmazonUserId; }
		}

		public string KeineAngabeText
		{
			get { return "Kein Account"; }
		}

		public AuswahlAmazonAccount AmazonAccount
		{
			get { return StatistikSingleton<AuswahlAmazonAccount>.Instance; }
		}

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			// A new list is built on every read, so a caller that changes its copy does not change
			// the rights other callers see.
			get { return new List<Recht> { Recht.exports2_VIEW }; }
		}
	}
}
