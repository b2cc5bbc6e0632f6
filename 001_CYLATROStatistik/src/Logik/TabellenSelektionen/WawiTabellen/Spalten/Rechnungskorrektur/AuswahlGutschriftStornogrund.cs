/*
 * Defines the credit-note cancellation reason as a selectable grouping column. It reports the
 * GutschriftStornogrund column type and reads the StornogrundName column of the credit-note
 * cancellation reason table, with a label taken from the resources.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;

/// <summary>
/// The rights list is empty, so this column names no right, like the other cancellation reason
/// columns. All members are getters returning fixed values on the shared instance.
/// </summary>
internal class AuswahlGutschriftStornogrund : StatistikSingleton<AuswahlGutschriftStornogrund>, ISpaltenauswahlfeld,
	IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.GutschriftStornogrund;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Gutschrift_Stornogrund;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleGutschriftStornogrund.Instance.StornogrundName;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
