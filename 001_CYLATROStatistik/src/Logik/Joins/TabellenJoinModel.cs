namespace CYLATRO.Statistik.Logik.Joins;

using Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using Datenzugriffsschicht.TabellenStruktur;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using TabellenSelektionen.WawiTabellen;

/// <summary>
/// Beschreibt einen Join mit dieser Syntax:
/// Left Join [TabelleA].[SpalteA]
/// on [TabelleA].[SpalteA] = [TabelleB].[SpalteB]
/// and [TabelleA].[SpalteC] = [TabelleB].[SpalteC]
/// An den ITabellenJoinModel muss bekannt, gemacht werden welche beiden Tabellen in dem Join einbezogen werden sollen.
/// Welche der Spalten davon die Join spalte ist und welche der Zielspalte entspirciht wird noch keine Rolle gespielt.
/// </summary>
/// <seealso cref="System.IEquatable`1"/>
[TypeForwardedFrom ( "CYLATRO.Statistik" )]
[Serializable]
internal class TabellenJoinModel : ITabellenJoinModel , IEquatable < TabellenJoinModel >
{
	private TabellenSpalteInfo _joinTabelle;

	private TabellenSpalteInfo _zielTabelle;

	/// <summary>
	/// Initialisiert eine neue Instanz der <see cref="TabellenJoinModel"/> Klasse.
	/// </summary>
	/// <param name="joinTableColumn">Tabelle, in der der Schlüssel für die Verbindung der Tabellen steht.</param>
	/// <param name="parentColumn">Parent Tabelle, die dem ANY Test standhalten muss.</param>
	/// <param name="setAsLeftJoin">Dieser Schalter bstimmt ob der sql Join als Left Join gerendert wird.</param>
	public TabellenJoinModel ( TabellenSpalteInfo joinTableColumn , TabellenSpalteInfo parentColumn , bool setAsLeftJoin = false )
	{
		// Both columns are required; a null argument throws at construction.
		_joinTabelle = joinTableColumn ?? throw new Exception();
		_zielTabelle = parentColumn ?? throw new Exception();
		SetAsLeftJoin = setAsLeftJoin;
	}

	/// <summary>
	/// Die Tabelle die in der <see cref="MainQuery{TTemplate }"/> gejoint wird.
	/// </summary>
	public IStatistikTabelle JoinTable => _joinTabelle.Tabelle;

	public string ZielTabellenName => _zielTabelle.TabellenName;


	public IStatistikTabelle ZielTabelle => _zielTabelle.Tabelle;

	/// <summary>
	/// Name der Tabelle die gejoint wird.
	/// </summary>
	public string JoinTableName => _joinTabelle.TabellenName;

	public bool SetAsLeftJoin {get;}

	/// <summary>
	/// Das <see cref="GetJoin" />.
	/// Beispiel:</summary>
	/// <remarks>
	/// Join TabelleA
	/// on TabelleA.SpalteA = TabelleB.SpalteA And TabelleA.SpalteC = TabelleB.SpalteC
	/// </remarks>
	public string GetJoin =>
	$"{(SetAsLeftJoin ? "LEFT " : string.Empty)}JOIN {JoinTableName} ON {string.Join(" AND ", Bedingungen())}";

	private List<string> Bedingungen()
	{
		
		// The key equality always comes first; the joined table's own filters are added after it,
		// so they restrict the joined rows inside the ON clause.
		var bedingungen = new List<string> { _joinTabelle.QualifiedName + " = " + _zielTabelle.QualifiedName };
		if ( _joinTabelle.Tabelle != null )
		{
			bedingungen.AddRange ( _joinTabelle.Tabelle.Filter.Select ( filter => filter.GetBedingung () ) );
		}

		return bedingungen;

	}

	private string ParentQualifiedColumn => _zielTabelle.QualifiedName;

	private string JoinTableQualifiedColumn => _joinTabelle.QualifiedName;

	public bool Equals ( TabellenJoinModel other )
	{
		// All four names are compared case-sensitively, unlike the text comparison in the other
		// join models; the left-join flag does not take part.
		return other != null && ( JoinTableName.Equals ( other.JoinTableName )
		                          && JoinTableQualifiedColumn.Equals ( other.JoinTableQualifiedColumn )
		                          && ZielTabellenName.Equals ( other.ZielTabellenName )
		                          && ParentQualifiedColumn.Equals ( other.ParentQualifiedColumn ) );
	}

	/// <summary>
	/// Wechselt die Tabellen  und Spalten des Joins. Die Join Tabelle heißt danach so wie die Parent Tabelle vorher hieß, und umgekehrt.
	/// </summary>
	public void WechselSpalten ()
	{
		// After swapping, the joined table's filters come from the former target table, because
		// Bedingungen reads them from the join side.
		var platzhalter = _zielTabelle;
		_zielTabelle = _joinTabelle;
		_joinTabelle = platzhalter;
	}

	/// <summary>
	/// Überprüft ob ein Join in diesem und dem anderen ITabellenJoinModel den gleichen Join Darstellt.
	/// </summary>
	/// <param name="tabellenjoin">The tabellenjoin.</param>
	/// <returns>
	///   <c>true</c> wenn der Join gleich ist; <c>false</c> wenn nicht.
	/// </returns>
	public bool IstGleicherJoin ( ITabellenJoinModel tabellenjoin )
	{
		var join = tabellenjoin as TabellenJoinModel;
		return join != null && Equals ( join );
	}

	public static TabellenJoinModel ErzeugeNeu ( TabellenSpalteInfo joinTableColumn, TabellenSpalteInfo parentColumn , bool setAsLeftJoin = false )
	{
		return new TabellenJoinModel ( joinTableColumn , parentColumn , setAsLeftJoin );
	}

	public override string ToString ()
	{
		return GetJoin;
	}
}
