/*
 * Defines the return position condition name as a selectable grouping column. It reads the Name
 * column of the condition language table and requires the Retoure right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Retouren;

/// <summary>
/// Its label is the fixed literal "Zustand" rather than a resource entry, so it does not change
/// with the resource language. The file therefore imports no resources namespace.
/// </summary>
internal class AuswahlRetourenposZustandName : StatistikSingleton<AuswahlRetourenposZustandName>, ISpaltenauswahlfeld,
	IIstRechteAbhaengig
{
	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Retoure ];

	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.RetourenposZustandName;

	/// <inheritdoc />
	public string Anzeigename => "Zustand";

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleZustandSprache.Instance.Name;
}
