/*
 * Defines the payment method name as a selectable grouping column. A resource label names it, and
 * its values come from the Name column of the payment method table.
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
/// The Zahlungsart_lesen right is the only entry in the rights list. Each member is a getter
/// returning a fixed value, so this shared instance holds no mutable state.
/// </summary>
internal class AuswahlZahlungsart : StatistikSingleton<AuswahlZahlungsart>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.ZahlungsartName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Zahlungsart_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleZahlungsart.Instance.Name;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Zahlungsart_lesen ];
}
