/*
 * Models an inner JOIN whose ON clause matches two column pairs between the joined table and the
 * target table. The clause is followed by any filter conditions defined on the joined table. The
 * first pair supplies the table names and tables, while the second pair only adds a condition.
 * WechselSpalten swaps both pairs together, and equality compares table names and all four
 * qualified column names.
 */
namespace CYLATRO.Statistik.Logik.Joins;

using Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using Datenzugriffsschicht.TabellenStruktur;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using TabellenSelektionen.WawiTabellen;

/// <summary>
/// Ein sql Join der sowohl die Tabellen Join als auch die Tabelle Parent gleichzeitig auf zwei unterschiedliche Spalten verwendet.
/// Die Joinbedingung kann wird dann in der Form
/// Join [TabelleA].[SpalteA]
/// on [TabelleA].[SpalteA] = [TabelleB].[SpalteA]
/// and [TabelleA].[SpalteB] = [TabelleB].[SpalteB]
///formuliert.
/// </summary>
/// <seealso cref="ITabellenJoinModel" />
/// <seealso cref="System.IEquatable&lt;CYLATRO.Statistik.Logik.Joins.ZweiSpaltenJoinTabellenModel&gt;" />
[TypeForwardedFrom ( "CYLATRO.Statistik" )]
[Serializable]
internal sealed class ZweiSpaltenJoinTabellenModel : ITabellenJoinModel , IEquatable < ZweiSpaltenJoinTabellenModel >
{
	/// <summary>
	/// Each join-side field is compared with the target field of the same suffix in Bedingungen.
	/// The "Erste" pair alone determines JoinTable and ZielTabelle.
	/// </summary>
	private TabellenSpalteInfo _joinSpalteErste;

	private TabellenSpalteInfo _zielSpalteErste;

	private TabellenSpalteInfo _joinSpalteZweite;

	private TabellenSpalteInfo _zielSpalteZweite;

	/// <summary>
	/// All four columns are required, and a null throws ArgumentNullException naming the parameter.
	/// This lets the properties and Bedingungen dereference the fields without checks.
	/// </summary>
	public ZweiSpaltenJoinTabellenModel ( TabellenSpalteInfo joinTableFirstColumn , TabellenSpalteInfo parentFirstColumn , TabellenSpalteInfo joinTableSecondColumn , TabellenSpalteInfo parentSecondColumn )
	{
		ArgumentNullException.ThrowIfNull ( joinTableFirstColumn , "joinTableFirstColumn" );
		ArgumentNullException.ThrowIfNull ( parentFirstColumn , "parentFirstColumn" );
		ArgumentNullException.ThrowIfNull ( joinTableSecondColumn , "joinTableSecondColumn" );
		ArgumentNullException.ThrowIfNull ( parentSecondColumn , "parentSecondColumn" );

		_joinSpalteErste = joinTableFirstColumn;
		_zielSpalteErste = parentFirstColumn;
		_joinSpalteZweite = joinTableSecondColumn;
		_zielSpalteZweite = parentSecondColumn;
	}

	public IStatistikTabelle JoinTable => _joinSpalteErste.Tabelle;

	public string JoinTableName => _joinSpalteErste.TabellenName;

	public IStatistikTabelle ZielTabelle => _zielSpalteErste.Tabelle;

	public string ZielTabellenName => _zielSpalteErste.TabellenName;

	/// <summary>
	/// Always an inner JOIN. For join table A the text reads JOIN A ON &lt;A col1&gt; = &lt;B
	/// col1&gt; AND &lt;A col2&gt; = &lt;B col2&gt;, followed by AND with each filter condition of
	/// A.
	/// </summary>
	public string GetJoin => "JOIN " + JoinTableName + " ON " + string.Join ( " AND " , Bedingungen () );

	private List<string> Bedingungen()
	{
		// The two pair conditions always come first, in first-then-second order, ahead of any
		// filter conditions.
		var bedingungen = new List<string> { _joinSpalteErste.QualifiedName + " = " + _zielSpalteErste.QualifiedName, _joinSpalteZweite.QualifiedName + " = " + _zielSpalteZweite.QualifiedName };
		// Filter conditions come only from the first join column's table. When that table is null,
		// only the two pair conditions remain.
		if ( _joinSpalteErste.Tabelle != null )
		{
			bedingungen.AddRange ( _joinSpalteErste.Tabelle.Filter.Select ( filter => filter.GetBedingung () ) );
		}

		return bedingungen;
	}

	/// <summary>
	/// Both pairs are swapped so each stays matched. Afterwards the former target table is the
	/// joined table, and its filters feed Bedingungen.
	/// </summary>
	public void WechselSpalten ()
	{
		var platzhalter = _zielSpalteErste;
		_zielSpalteErste = _joinSpalteErste;
		_joinSpalteErste = platzhalter;

		platzhalter = _zielSpalteZweite;
		_zielSpalteZweite = _joinSpalteZweite;
		_joinSpalteZweite = platzhalter;
	}

	public bool IstGleicherJoin ( ITabellenJoinModel tabellenjoin )
	{
		var join = tabellenjoin as ZweiSpaltenJoinTabellenModel;
		return join != null && Equals ( join );
	}

	/// <summary>
	/// Uses ordinal, case-sensitive comparisons, unlike the case-insensitive text comparison in
	/// MultipleJoinTabellenModel. A swapped join does not equal its unswapped form.
	/// </summary>
	public bool Equals ( ZweiSpaltenJoinTabellenModel other )
	{
		return other != null && JoinTableName.Equals ( other.JoinTableName )
		                     && ZielTabellenName.Equals ( other.ZielTabellenName )
		                     && _joinSpalteErste.QualifiedName.Equals ( other._joinSpalteErste.QualifiedName )
		                     && _zielSpalteErste.QualifiedName.Equals ( other._zielSpalteErste.QualifiedName )
		                     && _joinSpalteZweite.QualifiedName.Equals ( other._joinSpalteZweite.QualifiedName )
		                     && _zielSpalteZweite.QualifiedName.Equals ( other._zielSpalteZweite.QualifiedName );
	}

	public override string ToString ()
	{
		return GetJoin;
	}
}
