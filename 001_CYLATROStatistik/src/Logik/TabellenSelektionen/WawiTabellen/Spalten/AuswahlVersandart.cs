/*
 * Defines the shipping method name as a selectable grouping column. It takes its label from the
 * resources and its values from the Name column of the shipping method table.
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
/// Exactly one right is listed, Versandart_Anzeigen. Changing this list changes which right this
/// column reports as required. Every member is a stateless getter on the shared instance.
/// </summary>
internal class AuswahlVersandart : StatistikSingleton<AuswahlVersandart>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.VersandartName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Versandart_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleVersandart.Instance.Name;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Versandart_Anzeigen ];
}
