/*
 * Models a JOIN whose ON clause pairs one join column with one target column and appends
 * fixed-value conditions on further columns. Instances come from the two factory methods.
 * AddZusatzbedingung then stores one rendered literal per column. GetJoin builds the text on each
 * read, so later swaps or additions show up in it.
 */
namespace CYLATRO.Statistik.Logik.Joins;

using Datenzugriffsschicht.Datentypen;
using Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using Datenzugriffsschicht.TabellenStruktur;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using TabellenSelektionen.WawiTabellen;

/// <summary>
/// Beschreibt einen Join, der in der Gestalt ausgeführt wird:
/// Join [TabelleA].[SpalteA]
/// on    [TabelleA].[SpalteA] = [TabelleB].[SpalteA]
/// and		  [TabelleA].[SpalteB1] = WERT1
/// and      [TabelleA].[SpalteB2] = WERT2 ...
/// </summary>
/// <seealso cref="CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel" />
[TypeForwardedFrom ( "CYLATRO.Statistik" )]
[Serializable]
internal class MultipleJoinTabellenModel : ITabellenJoinModel
{
	private TabellenSpalteInfo _joinspalte;

	private TabellenSpalteInfo _zielspalte;

	/// <summary>
	/// Beinhaltet die über AddZusatzbedingung hinzugefügten Bedingungen für den Join.
	/// </summary>
	private readonly Dictionary < TabellenSpalteInfo,string > _zusatzBedingungen = new();

	/// <summary>
	/// Renders JOIN &lt;join table&gt; ON &lt;join column&gt; = &lt;target column&gt;, followed by
	/// AND &lt;column&gt; = &lt;literal&gt; for each stored extra condition. The AND part is left
	/// out when there are none.
	/// </summary>
	public string GetJoin => $"JOIN {JoinTableName} ON  {this._joinspalte.QualifiedName} = {this._zielspalte.QualifiedName}{( this._zusatzBedingungen.Count > 0 ? " AND " + string.Join ( " AND ", this._zusatzBedingungen.Select ( bedingung => bedingung.Key.QualifiedName + " = " + bedingung.Value ) ) : string.Empty )}";

	public string JoinTableName => this._joinspalte.TabellenName;

	public IStatistikTabelle JoinTable => this._joinspalte.Tabelle;

	public string ZielTabellenName => this._zielspalte.TabellenName;

	public IStatistikTabelle ZielTabelle => this._zielspalte.Tabelle;

	private MultipleJoinTabellenModel ( TabellenSpalteInfo joinspalte , TabellenSpalteInfo ziel )
	{
		_joinspalte = joinspalte;
		_zielspalte = ziel;
	}

	/// <summary>
	/// After the swap the former target column's table becomes the joined table. The extra
	/// conditions stay keyed on their original columns.
	/// </summary>
	public void WechselSpalten ()
	{
		var platzhalter = _joinspalte;
		_joinspalte = _zielspalte;
		_zielspalte = platzhalter;
	}

	public bool IstGleicherJoin ( ITabellenJoinModel tabellenjoin )
	{
		// Joins are compared by rendered text, ignoring case. A model with swapped columns
		// therefore does not count as the same join.
		return tabellenjoin is MultipleJoinTabellenModel && GetJoin.Equals ( tabellenjoin.GetJoin , StringComparison.CurrentCultureIgnoreCase );
	}

	public static MultipleJoinTabellenModel Standardsprachenjoin ( TabellenSpalteInfo ausgangsspalte )
	{
		// The language table's SpracheId is the join side and the given column is the target. The
		// added condition keeps only rows whose Standard column equals 1.
		var join = new MultipleJoinTabellenModel ( StatistikTabelle < TabelleSpracheUsed >.Instance.SpracheId , ausgangsspalte );
		join.AddZusatzbedingung ( StatistikTabelle < TabelleSpracheUsed >.Instance.Standard , 1 );
		return join;
	}

	public static MultipleJoinTabellenModel ErzeugeNeu ( TabellenSpalteInfo joinTableColumn , TabellenSpalteInfo parentColumn )
	{
		return new MultipleJoinTabellenModel ( joinTableColumn , parentColumn );
	}

	public void AddZusatzbedingung ( TabellenSpalteInfo spalte , object wert )
	{
		// A second condition on the same column throws, so each column adds at most one AND term.
		if ( _zusatzBedingungen.ContainsKey ( spalte ) )
		{
			throw new Exception ( "Die Spalte enthält bereits einen Zusatz. Aktuell werden mehrere Zusätze auf einer Spalte nicht unterstützt." );
		}

		// Varchar and NVarchar values become quoted literals with single quotes doubled, for
		// example O'Neil becomes 'O''Neil'. Other types are inserted unquoted via ToString, and a
		// null value there throws NullReferenceException.
		string val = spalte.Datentyp.Typ == SpaltenDatenTyp.Varchar || spalte.Datentyp.Typ == SpaltenDatenTyp.NVarchar ? $"'{wert?.ToString ()?.Replace ( "'" , "''" )}'" : wert.ToString();

		_zusatzBedingungen[spalte] = val;
	}
}
