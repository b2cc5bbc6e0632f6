/*
 * Defines how statistics are grouped by article condition. The key is the condition id of the
 * condition table, empty groups show "Kein Artikelzustand", and the shared condition selection
 * field is used for display. The STATISTIK_VIEW right is required.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Artikelzustand
{
	/// <summary>
	/// Holt alle verfügbaren Artikelzustände
	/// </summary>
	internal class GruppierungArtikelzustand : StatistikSingleton<GruppierungArtikelzustand>, IGruppierungsfeld, IIstRechteAbhaengig
	{
		public GruppierungsfeldTyp EindeutigeId
		{
			get { return GruppierungsfeldTyp.ArtikelzustandId; }
		}

		public string Name
		{
			get { return "Artikelzustand"; }
		}

		public TabellenSpalteInfo GruppierungsSpalte
		{
			// The key is taken from the condition table, so the query has to include that table
			// for grouping by condition to produce groups.
			get { return StatistikTabelle<TabelleArtikelzustand>.Instance.ZustandId; }
		}

		public string KeineAngabeText
		{
			get { return "Kein Artikelzustand"; }
		}

		public AuswahlArtikelzustand Artikelzustand
		{
			// The display field is the shared singleton, so every user of this grouping sees the
			// same instance.
			get { return StatistikSingleton<AuswahlArtikelzustand>.Instance;  }
		}

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			get { return new List<Recht> { Recht.STATISTIK_VIEW }; }
		}
	}
}
