/*
 * Builds five date groupings, for calendar week, year, month, quarter and day, over one DateTime
 * column. Each DatumGruppierung is paired with an AuswahlDatum display field built from the same
 * kind of date part, so the grouped value and the shown value come from the same SQL expression.
 * Unlike the other groupings, these are plain instances created per date column rather than
 * singletons.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using NUnit.Framework;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Datum
{
	/// <summary>
	/// Holds the five date groupings for one date column. They are created together in the
	/// constructor and are read-only afterwards.
	/// </summary>
	internal class DatumsGruppierungen
	{
		private readonly DatumGruppierung _kalenderwoche;
		private readonly DatumGruppierung _jahr;
		private readonly DatumGruppierung _jahrMonat;
		private readonly DatumGruppierung _jahrQuartal;
		private readonly DatumGruppierung _jahrMonatTag;

		/// <summary>
		/// The column must not be null and must have the DateTime type, otherwise an NUnit
		/// assertion fails and nothing is built. Each grouping and its display field get their own
		/// DatePart instance.
		/// </summary>
		public DatumsGruppierungen(TabellenSpalteInfo datumsspalte)
		{
			Assert.IsNotNull(datumsspalte);
			Assert.IsTrue(datumsspalte.Datentyp.Typ == SpaltenDatenTyp.DateTime);
			_kalenderwoche = new DatumGruppierung(GruppierungsfeldTyp.Kalenderwoche, new DatePartKalenderwoche(), datumsspalte)
				             {
					             Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Kalenderwoche, new DatePartKalenderwoche(), datumsspalte)
				             };
			_jahr = new DatumGruppierung(GruppierungsfeldTyp.Jahr, new DatePartJahr(), datumsspalte)
				        {
					        Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Jahr, new DatePartJahr(), datumsspalte)
				        };

			_jahrMonat = new DatumGruppierung(GruppierungsfeldTyp.Monat, new DatePartMonat(), datumsspalte)
				             {
					             Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Monat, new DatePartMonat(), datumsspalte)
				             };

			_jahrQuartal = new DatumGruppierung(GruppierungsfeldTyp.Quartal, new DatePartQuartal(), datumsspalte)
				               {
					               Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Quartal, new DatePartQuartal(), datumsspalte)
				               };
			_jahrMonatTag = new DatumGruppierung(GruppierungsfeldTyp.Tag, new DatePartTag(), datumsspalte)
				                {
					                Anzeigefeld = new AuswahlDatum(SpaltenAuswahlTyp.Tag, new DatePartTag(), datumsspalte)
				                };
		}

		public DatumGruppierung Kalenderwoche
		{
			get { return _kalenderwoche; }
		}

		public DatumGruppierung Jahr
		{
			get { return _jahr; }
		}

		public DatumGruppierung JahrMonat
		{
			get { return _jahrMonat; }
		}

		public DatumGruppierung JahrQuartal
		{
			get { return _jahrQuartal; }
		}

		public DatumGruppierung JahrMonatTag
		{
			get { return _jahrMonatTag; }
		}
	}

	/// <summary>
	/// A grouping over one part of a date. Its key column is not a stored column but an SQL
	/// expression built by the date part.
	/// </summary>
	internal class DatumGruppierung : IGruppierungsfeld, IIstRechteAbhaengig
	{
		private readonly GruppierungsfeldTyp _typ;
		private readonly string _name;
		private readonly TabellenSpalteInfo _spalte;
		private ISpaltenauswahlfeld _auswahlfeld;
	
		/// <summary>
		/// Nothing is checked here, so the date column checks are only made when construction goes
		/// through DatumsGruppierungen.
		/// </summary>
		public DatumGruppierung(GruppierungsfeldTyp typ, DatePartAuswahl datePart, TabellenSpalteInfo spalte)
		{
			_name = datePart.Name;
			_typ = typ;
			// The new column keeps the source table name so joins to that table still apply, and
			// its SQL text is the date part expression applied to the original column. It is still
			// typed as DateTime.
			_spalte = new TabellenSpalteInfo(spalte.TabellenName, datePart.ErzeugeSql(spalte),
			                                 SpaltenDatenTyp.DateTime);
		}

		/// <summary>
		/// Set after construction via an object initializer. Until it is set, the value is null.
		/// </summary>
		public ISpaltenauswahlfeld Anzeigefeld
		{
			get { return _auswahlfeld; }
			set { _auswahlfeld = value; }
		}

		public GruppierungsfeldTyp EindeutigeId
		{
			get { return _typ; }
		}

		public string Name
		{
			// Every date grouping reports the same name, so the kind of date grouping is told
			// apart only by EindeutigeId.
			get { return "Datum"; }
		}

		public TabellenSpalteInfo GruppierungsSpalte
		{
			get { return _spalte; }
		}

		public string KeineAngabeText
		{
			// Returns null instead of a label, so a date grouping provides no text for rows
			// without a value.
			get { return null; }
		}

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			// An empty list, so no right is required to group by date.
			get { return new List<Recht>(); }
		}
	}

	/// <summary>
	/// The display counterpart of DatumGruppierung. Its displayed column is built with the same
	/// date part expression, so the values shown match the group keys.
	/// </summary>
	internal class AuswahlDatum : ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		private readonly SpaltenAuswahlTyp _spaltentyp;
		private readonly string _name;
		private readonly TabellenSpalteInfo _schluesselspalte;

		public AuswahlDatum(SpaltenAuswahlTyp typ, DatePartAuswahl datePart, TabellenSpalteInfo spalte)
		{
			_name = datePart.Name;
			_spaltentyp = typ;
			_schluesselspalte = new TabellenSpalteInfo(spalte.TabellenName, datePart.ErzeugeSql(spalte),
			                                           SpaltenDatenTyp.DateTime);
		}

		public SpaltenAuswahlTyp SpaltenTyp => _spaltentyp;

		/// <summary>
		/// Shows the date part's own name, not the fixed "Datum" used by the grouping.
		/// </summary>
		public string Anzeigename => _name;

		public TabellenSpalteInfo Anzeigespalte => _schluesselspalte;

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			get { return new List<Recht>(); }
		}
	}
}
