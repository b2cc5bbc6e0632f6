/*
 * Defines the customer's first name as a selectable grouping column. It reads the Vorname column
 * of the address table and takes its label from the resources.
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
/// It lists Kunde as its one required right, matching the sibling customer columns. The members are
/// getters only and keep no stored state on the shared instance.
/// </summary>
internal class AuswahlKundeVorname : StatistikSingleton<AuswahlKundeVorname>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.KundeVorname;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kunde_Vorname;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleAdresse.Instance.Vorname;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Kunde ];
}
