/*
 * Defines the invoice cancellation reason as a selectable grouping column. It reads
 * StornogrundName from a table of its own, separate from the order and credit-note cancellation
 * reason tables, and uses a resource label.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnung;

/// <summary>
/// No right is listed, because the rights list is empty, just as for the order and credit-note
/// cancellation reason columns. Each member is a getter that stores no state.
/// </summary>
internal class AuswahlRechnungStornogrund : StatistikSingleton<AuswahlRechnungStornogrund>, ISpaltenauswahlfeld,
	IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.RechnungStornogrund;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Rechnung_Stornogrund;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleRechnungStornogrund.Instance.StornogrundName;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
