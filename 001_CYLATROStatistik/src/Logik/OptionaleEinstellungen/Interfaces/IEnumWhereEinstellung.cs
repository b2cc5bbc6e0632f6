using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

internal interface IEnumWhereEinstellung : IOptionaleEinstellung
{
	/// <summary>
	/// Gibt die Bedingungen des Boolean ZU * 
	/// Wenn Einstellung True ist, dann sollen die Anzahlen ignoriert werden deswegen false hier zurückgeben.
	/// <para>
	/// Nutzung zB:
	/// <para></para>
	/// <para>Gruppierungsfeld.FromSource(<see cref="IGruppierungsfeld"/>,'kEditTable')</para>
	/// </para>
	/// </summary>
	/// <returns></returns>
	IReadOnlyList<ITabellenSpaltenFilter> GetBedingungen(int enumWert);
}
