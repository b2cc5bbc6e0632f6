/*
 * Defines the customer's surname as a selectable grouping column. Like first name and company, it
 * reads from the address table, here its Nachname column, and it takes its label from the
 * resources.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Kunde;

/// <summary>
/// Kunde is the one required right listed, matching the other customer columns. All members are
/// getters returning fixed values, so the single instance carries no state.
/// </summary>
internal class AuswahlKundeNachname : StatistikSingleton<AuswahlKundeNachname>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.KundeNachname;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kunde_Nachname;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleAdresse.Instance.Nachname;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Kunde ];
}
