using CYLATRO.Statistik.Logik.Joins;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

internal interface IJoinOptionaleEinstellung : IOptionaleEinstellungBoolean
{
	/// <summary>
	/// Gibt alle Joins zurück welche abhängig von der Aktivierung sind.
	/// </summary>
	/// <returns></returns>
	IList<ITabellenJoinModel> GetJoins(bool zustand);
}
