/*
 * Models a JOIN against a parenthesised sub-select under an alias, matched to outer columns by one
 * or more key columns of that alias. The factories build the key-to-column map. GetBedingung turns
 * each entry into alias.key = column, and GetJoin wraps this, optionally as a LEFT JOIN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Joins;

[TypeForwardedFrom ( "CYLATRO.Statistik" )]
[Serializable]
internal class SubSelectJoinTabellenModel : ITabellenJoinModel
{
	private readonly string _subSelect;

	private readonly string _alias;

	private readonly IDictionary < string , TabellenSpalteInfo > _zusatzSpalten;

	private readonly bool _leftJoin;

	public string GetJoin => $"{ ( _leftJoin ? "LEFT " : string.Empty ) }JOIN ({_subSelect}) {_alias} ON {GetBedingung()}";
	
	public string JoinTableName => _alias;
	
	public IStatistikTabelle JoinTable => null;
	/// <summary>
	/// Target table and target name come from the first map entry. With an empty map both are null.
	/// </summary>
	public IStatistikTabelle ZielTabelle => _zusatzSpalten.FirstOrDefault().Value?.Tabelle;

	public string ZielTabellenName => _zusatzSpalten.FirstOrDefault().Value?.TabellenName;

	/// <summary>
	/// For example, alias s with key ArtikelId mapped to a column gives s.ArtikelId = &lt;that
	/// column's QualifiedName&gt;. Several entries are joined with AND.
	/// </summary>
	private string GetBedingung()
	{
        var bedingung = string.Join ( " AND " ,
                                      _zusatzSpalten.Select ( item => $"{_alias}.{item.Key} = {item.Value.QualifiedName}" ) );

        return bedingung;
    }

	private SubSelectJoinTabellenModel ( string subSelect , string alias , IDictionary < string , TabellenSpalteInfo > zusatzSpalten , bool leftJoin )
	{
    _subSelect = subSelect;
        _alias = alias;
        _zusatzSpalten = zusatzSpalten;
        _leftJoin = leftJoin;
    }

	/// <summary>
	/// The sub-select has no column object to exchange, so calling this leaves the join unchanged.
	/// </summary>
	public void WechselSpalten ()
	{
	}

	/// <summary>
	/// A table counts as used when its name equals the alias or the first target table name,
	/// ignoring case in both comparisons.
	/// </summary>
	public bool BenutztTabellen ( params IStatistikTabelle[] tabellen ) => tabellen.Any ( tabelle => tabelle.TabellenName.Equals ( _alias , StringComparison.InvariantCultureIgnoreCase ) || tabelle.TabellenName.Equals ( ZielTabellenName, StringComparison.InvariantCultureIgnoreCase ) );

        public bool IstGleicherJoin ( ITabellenJoinModel tabellenjoin )
	{
		return tabellenjoin is SubSelectJoinTabellenModel && GetJoin.Equals ( tabellenjoin.GetJoin , StringComparison.CurrentCultureIgnoreCase );
	}

	/// <summary>
	/// Wraps the single key column and target column into a one-entry map.
	/// </summary>
	public static SubSelectJoinTabellenModel ErzeugeNeu ( string subSelect , string alias , string keyColumn , TabellenSpalteInfo ziel , bool leftJoin = false )
	{
		return new SubSelectJoinTabellenModel ( subSelect , alias , new Dictionary < string , TabellenSpalteInfo > { { keyColumn , ziel } } , leftJoin );
	}

	/// <summary>
	/// The caller's map is stored as given, so later changes to it alter the rendered condition.
	/// </summary>
	public static SubSelectJoinTabellenModel ErzeugeNeu ( string subSelect , string alias , IDictionary < string , TabellenSpalteInfo > zusatzSpalten , bool leftJoin = false )
	{
		return new SubSelectJoinTabellenModel ( subSelect , alias , zusatzSpalten , leftJoin );
	}
}
