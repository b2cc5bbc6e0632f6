/*
 * Turns evaluation results into a table of decimal values. The constructor orders the grouping
 * entries into rows and the spread entries into value columns, then fills a rows-by-columns array
 * by looking up each pair. Positions in _rows and _columns index that array. When the grouping is
 * time-based and unrestricted, Rows also adds cached rows for periods without data and renumbers
 * the sort ids of all rows.
 */
using CYLATRO.Data.Contracts;
using CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;
using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.Zeit.Perioden;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Models;
using log4net;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis;

public sealed class MatrixList
{
	private static readonly ILog Logger = LogManager.GetLogger(typeof(MatrixList));

	private readonly Auswertungsergebnisse _auswertungsergebnisse;

	private readonly StatistikAuswertungsVorlage _statistikVorlage;

	private IMatrixColumn[] _columns;

	private MatrixRow[] _rows;

	/// <summary>
	/// Indexed as [position in _rows, position in _columns] and filled once by RegistriereZellen.
	/// </summary>
	private decimal[,] _werte;

	/// <summary>
	/// Rows for periods without data, built on the first qualifying Rows call and reused
	/// afterwards; they never enter _rows or _werte.
	/// </summary>
	private List<MatrixRow> LeereObjekte;

	public IMatrixColumn Gruppierungscolumn { get; }

	public IReadOnlyList<MatrixRow> Rows
	{
		get
		{
			var values = _rows.ToList();
			// Empty periods are filled only when all data is to be considered, the grouping is a
			// date mapping and no top/flop limit is chosen.
			if (_statistikVorlage.AlleDatenBeachten && Auswertungsspalten.Gruppierungsmapping != null && _statistikVorlage.BausteinAuswahlEinschraenkung.SortierungsTyp == SortierungsTyp.KeineEinschraenkung)
			{
				if (LeereObjekte == null)
				{
					Logger.Info("Fülle leere Werte auf.");

					LeereObjekte = new List<MatrixRow>();
					// Numbering continues past the existing rows; because of the pre-increment,
					// the first empty row gets 4 when there are 3 rows.
					var nextrowindex = _rows.Length;
					// Grouping types without a period class leave the list empty, and that empty
					// list is still cached.
					if (TryFindByTyp(_statistikVorlage.GewaehlteGruppierung.Spalte, out var per))
					{
						var zeiten = per.ErzeugeIntervalle(_statistikVorlage.BausteinZeitlicheEinschraenkung.Von, _statistikVorlage.BausteinZeitlicheEinschraenkung.Bis);
						foreach (var periode in zeiten)
						{
							// object.Equals needs the same type and value. If the periods are
							// January, February and March and rows exist for January and March,
							// only February is added.
							var zeile = _rows.FirstOrDefault(x => object.Equals(x.EindeutigeId, periode));
							if (zeile == null)
							{
								zeile = new MatrixRow(periode, ++nextrowindex, Auswertungsspalten.Gruppierungsmapping == null ? string.Empty : Auswertungsspalten.Gruppierungsmapping.ErzeugeLesbaresDatum(periode));
								LeereObjekte.Add(zeile);
							}
						}
					}

					Logger.Info($"Anzahl leere Rows: {LeereObjekte.Count}");
				}

				values.AddRange(LeereObjekte);

				// The range filter runs only when every id is a DateTime. With any other id type,
				// all rows, including the empty ones, pass unfiltered. Both bounds are inclusive.
				if (values.All(row => row.EindeutigeId is DateTime))
				{
					values = values.Where(row => (DateTime)row.EindeutigeId >= _statistikVorlage.BausteinZeitlicheEinschraenkung.Von && (DateTime)row.EindeutigeId <= _statistikVorlage.BausteinZeitlicheEinschraenkung.Bis).ToList();
				}

				// Sorts by the boxed ids, then rewrites the sort ids as 0, 1, 2… on the shared row
				// objects, replacing the 1-based numbers from BestimmeSortierung.
				values = values.OrderBy(row => row.EindeutigeId).ToList();
				for (var l = 0; l < values.Count; l++)
				{
					values[l].SortierungsId = l;
				}
			}

			return values;
		}
	}

	public IEnumerable<IMatrixColumn> Columns
	{
		get
		{
			var values = new List<IMatrixColumn> { Gruppierungscolumn };
			values.AddRange(_columns);
			return values;
		}
	}

	public IEnumerable<IMatrixColumn> Wertespalten
	{
		get
		{
			var values = _columns.ToList();
			// Sorts a copy, so _columns keeps the order that indexes _werte.
			values.Sort();
			return values;
		}
	}

	public Gruppierungsspalte Gruppierungsspalte => Auswertungsspalten.Gruppierungsspalte;

	public string Beschreibung => _statistikVorlage.Beschreibung;

	public Wertespalte Wertespalte => Auswertungsspalten.WerteSpalte;

	public Auswertungsspalten Auswertungsspalten { get; }

	/// <summary>
	/// Sucht den Wert der Matrix, der in der ausgefüllten Zeile unter der ausgefüllten Spalte ist.
	/// </summary>
	/// <param name="row">Die Zeile.</param>
	/// <param name="column">Die Spalte.</param>
	/// <param name="defaultValue">Der Wert, der im Null-Fall zurückgegeben wird.</param>
	/// <returns>Der Wert in der Matrix.</returns>
	public decimal GetWertOrDefault(MatrixRow row, IMatrixColumn column, decimal defaultValue = 0)
	{
		// MatrixRow does not override Equals, so IndexOf finds only the instances held in _rows;
		// empty-period rows from Rows return defaultValue.
		var indexrow = Array.IndexOf(_rows, row);
		if (indexrow == -1)
		{
			return defaultValue;
		}

		var indexcolumn = Array.IndexOf(_columns, column);
		if (indexcolumn == -1)
		{
			return defaultValue;
		}

		return _werte[indexrow, indexcolumn];
	}

	/// <summary>
	/// Erzeugt ein Objekt, das die Auswertungsergenbnisse in der Matrix enthält.
	/// </summary>
	/// <param name="values">Die Objekte, die dargestellt werden sollen.</param>
	/// <param name="auswertungsspalten">Die Auswertungsspalten.</param>
	/// <param name="auswertungsVorlage">Der Bausteinsatz, der erzeugt wird.</param>
	internal MatrixList(Auswertungsergebnisse values, Auswertungsspalten auswertungsspalten, StatistikAuswertungsVorlage auswertungsVorlage)
	{
		Logger.Info("Tabelle wird erzeugt.");
		_statistikVorlage = auswertungsVorlage;
		Auswertungsspalten = auswertungsspalten;
		_auswertungsergebnisse = values;
		// With a date mapping, the grouping column gets id 0, which MatrixDatumsColumn turns into
		// DateTime.MinValue.
		Gruppierungscolumn = Auswertungsspalten.Gruppierungsmapping == null
			? new MatrixSpalteName(0, 0, Auswertungsspalten.Gruppierungsspalte.Anzeigename)
			: new MatrixDatumsColumn(0, 0, Auswertungsspalten.Gruppierungsspalte.Anzeigename, Auswertungsspalten.Gruppierungsmapping);
		InitialisiereRows();
		InitialisiereColumns();
		RegistriereZellen();
		Logger.Info($"Anzahl Rows: {_rows.Length}");
		Logger.Info($"Anzahl Columns: {_columns.Length}");
	}

	/// <summary>
	/// Gives each entry a 1-based key. Entries are ordered by id when all ids are DateTime or null,
	/// or all are decimal or null, or a mapping is given; otherwise they are ordered by name. Ids
	/// (null, 2.5m, 1m) become keys 3→2.5m, 2→1m, 1→null, since null sorts first. An empty list
	/// yields an empty dictionary.
	/// </summary>
	private static Dictionary<double, Tuple<object, string>> BestimmeSortierung(List<Tuple<object, string>> list, IIdDatumNameMapping datumNameMapping = null)
	{
		var sortierung = new Dictionary<double, Tuple<object, string>>();
		if (list.All(x => x.Item1 is DateTime || x.Item1 == null) || list.All(x => x.Item1 is decimal || x.Item1 == null) || datumNameMapping != null)
		{
			foreach (var eintrag in list.OrderBy(x => x.Item1))
			{
				sortierung.Add(sortierung.Count + 1, eintrag);
			}
		}
		else
		{
			foreach (var eintrag in list.OrderBy(x => x.Item2))
			{
				sortierung.Add(sortierung.Count + 1, eintrag);
			}
		}

		return sortierung;
	}

	private void InitialisiereRows()
	{
		// The result's grouping tuples supply the row ids and names; each row's sort id is its key
		// from BestimmeSortierung.
		var ordered = BestimmeSortierung(_auswertungsergebnisse.Gruppierungen, _auswertungsergebnisse.Auswertungsspalten.Gruppierungsmapping);
		var list = new List<MatrixRow>();
		foreach (var element in ordered)
		{
			list.Add(new MatrixRow(element.Value.Item1, element.Key, element.Value.Item2));
		}

		_rows = list.ToArray();
	}

	private void InitialisiereColumns()
	{
		var ordered = BestimmeSortierung(_auswertungsergebnisse.Auffaecherungen, _auswertungsergebnisse.Auswertungsspalten.Auffaecherungsmapping);
		var list = new List<IMatrixColumn>();
		foreach (var element in ordered)
		{
			list.Add(new MatrixWerteColumn(element.Value.Item1, element.Key, element.Value.Item2));
		}

		_columns = list.ToArray();
	}


	private void RegistriereZellen()
	{
		_werte = new decimal[_rows.Length, _columns.Length];
		foreach (var row in _rows)
		{
			foreach (var column in _columns)
			{
				var wert = _auswertungsergebnisse.FindeZeileByKey(row.EindeutigeId, column.EindeutigeId);
				var indexrow = Array.IndexOf(_rows, row);
				var indexcolumn = Array.IndexOf(_columns, column);
				_werte[indexrow, indexcolumn] = wert;
			}
		}
	}

	/// <summary>
	/// Maps each time-based grouping type to a new period object; any other type leaves per null
	/// and returns false.
	/// </summary>
	public bool TryFindByTyp(SpaltenAuswahlTyp typ, out StatistikZeitPeriodeBase per)
	{
		per = null;
		switch (typ)
		{
			case SpaltenAuswahlTyp.Monat:
				per = new StatistikMonatPeriode();
				break;
			case SpaltenAuswahlTyp.MonatJahr:
				per = new StatistikMonatJahrPeriode();
				break;
			case SpaltenAuswahlTyp.Tag:
				per = new StatistikTagPeriode();
				break;
			case SpaltenAuswahlTyp.TagMonat:
				per = new StatistikTagMonatPeriode();
				break;
			case SpaltenAuswahlTyp.TagMonatJahr:
				per = new StatistikTagMonatJahrPeriode();
				break;
			case SpaltenAuswahlTyp.Quartal:
				per = new StatistikQuartalPeriode();
				break;
			case SpaltenAuswahlTyp.QuartalJahr:
				per = new StatistikQuartalJahrPeriode();
				break;
			case SpaltenAuswahlTyp.Kalenderwoche:
				per = new StatistikKalenderwochePeriode();
				break;
			case SpaltenAuswahlTyp.KalenderwocheJahr:
				per = new StatistikKalenderwocheJahrPeriode();
				break;
			case SpaltenAuswahlTyp.Jahr:
				per = new StatistikJahrPeriode();
				break;
		}

		return per != null;
	}
}

/// <summary>
/// SortierungsId stays settable because MatrixList.Rows renumbers these rows.
/// </summary>
public class MatrixRow
{
	public MatrixRow(object eindeutigeId, double sortierungsId, string name)
	{
		EindeutigeId = eindeutigeId;
		Anzeigename = name;
		SortierungsId = sortierungsId;
	}

	public double SortierungsId { get; set; }

	public string Anzeigename { get; }

	public object EindeutigeId { get; }

	public override string ToString()
	{
		return EindeutigeId.ToString();
	}
}
