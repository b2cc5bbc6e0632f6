/*
 * Defines the product group name as a selectable grouping column. It reports the WarengruppeName
 * column type, uses a resource label, and shows values from the WarengruppeName column of the
 * product group table.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

/// <summary>
/// The empty rights list names no right for this column. All four members are stateless getters, so
/// the single shared instance behaves the same on every access.
/// </summary>
internal class AuswahlWarengruppe : StatistikSingleton<AuswahlWarengruppe>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.WarengruppeName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Warengruppe_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleWarengruppe.Instance.WarengruppeName;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
