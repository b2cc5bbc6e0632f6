/*
 * Defines the user's name as a selectable grouping column. It reads the Name column of the same
 * user table that the login column uses, and its label comes from the resources.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Benutzer;

/// <summary>
/// The one listed right is Benutzer_einsehen, shared with the login column. The members are getters
/// only, so the single instance keeps no state between reads.
/// </summary>
internal class AuswahlBenutzerName : StatistikSingleton<AuswahlBenutzerName>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.BenutzerName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Benutzer_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleBenutzer.Instance.Name;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Benutzer_einsehen ];
}
