/*
 * Defines the warehouse name as a selectable grouping column. It takes its label from the
 * resources and its values from the Name column of the warehouse table.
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
/// One right, Warenlager, is listed as required. The list holds exactly that one entry, so adding
/// rights here widens the requirement this column reports. The members keep no state.
/// </summary>
internal class AuswahlWarenlager : StatistikSingleton<AuswahlWarenlager>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.WarenlagerName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Warenlager_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleWarenlager.Instance.Name;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Warenlager ];
}
