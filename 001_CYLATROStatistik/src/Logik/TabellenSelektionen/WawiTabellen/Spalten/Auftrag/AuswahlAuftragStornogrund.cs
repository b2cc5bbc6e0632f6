/*
 * Defines the order cancellation reason as a selectable grouping column. A resource label names
 * it, and its values come from the StornogrundName column of the order cancellation reason table.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Auftrag;

/// <summary>
/// The rights list is empty, so no user right is named for this column. That differs from the
/// article or customer columns, which each name one right. All members are getters and store no
/// state.
/// </summary>
internal class AuswahlAuftragStornogrund : StatistikSingleton<AuswahlAuftragStornogrund>, ISpaltenauswahlfeld,
	IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.AuftragStornogrund;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Auftrag_Stornogrund;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleAuftragStornogrund.Instance.StornogrundName;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
