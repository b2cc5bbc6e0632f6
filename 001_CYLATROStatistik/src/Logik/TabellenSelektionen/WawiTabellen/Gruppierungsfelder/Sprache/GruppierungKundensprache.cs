/*
 * Defines how statistics are grouped by language. The key is the language id of the table of used
 * languages, groups without a value are labelled "Keine Sprache", and the shared language
 * selection field supplies the display text. No right is required.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Sprache
{
	/// <summary>
	/// Holt sich Statistikdaten nach Sprache gruppiert.
	/// </summary>
	internal class GruppierungKundensprache : StatistikSingleton<GruppierungKundensprache>, IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId
		{
			get { return GruppierungsfeldTyp.Sprache; }
		}

		public string Name
		{
			// The name is "Kunde" while the id is Sprache, so code that looks this grouping up by
			// name and code that looks it up by id use different values.
			get { return "Kunde"; }
		}

		public TabellenSpalteInfo GruppierungsSpalte
		{
			get { return StatistikTabelle<TabelleSpracheUsed>.Instance.SpracheId; }
		}

		public string KeineAngabeText
		{
			get { return "Keine Sprache"; }
		}

		public AuswahlSprache SpracheName
		{
			get { return StatistikSingleton<AuswahlSprache>.Instance;  }
		}

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			// An empty list, so any user can group by language.
			get { return new List<Recht>(); }
		}
	}
}
