using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

namespace CYLATRO.Statistik.Logik.Joins;

internal interface ITabellenJoinModel
{
	/// <summary>
	/// Gibt ein Tabellen Join ZU.
	/// Beispiel:
	///		Artikel =  Orginalobjektqurey
	///		Hersteller = JoinTable
	///		a.kHersteller für Artikel
	///		h.Hersteller für Hersteller
	///		kHersteller für kHersteller
	///		Ziel = a.kHersteller = h.Hersteller
	/// </summary>
	string GetJoin { get; }

	/// <summary>
	/// Returns The JoinTableName.
	/// </summary>
	string JoinTableName { get; }

	/// <summary>
	/// Table object that belongs to JoinTableName.
	/// </summary>
	IStatistikTabelle JoinTable { get; }

	/// <summary>
	/// Returns The ZielTableName.
	/// </summary>
	string ZielTabellenName { get; }

	IStatistikTabelle ZielTabelle { get; }

	/// <summary>
	/// Swaps the join table and the target table.
	/// </summary>
	void WechselSpalten();

	/// <summary>
	/// Compares joins so that the same join is not added twice.
	/// </summary>
	bool IstGleicherJoin(ITabellenJoinModel tabellenjoin);

}
