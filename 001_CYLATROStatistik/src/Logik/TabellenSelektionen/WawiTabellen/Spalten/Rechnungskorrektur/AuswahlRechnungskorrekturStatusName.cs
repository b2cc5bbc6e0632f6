/*
 * Defines the invoice correction status as a selectable grouping column. It reports the
 * RechnungskorrekturStatus column type, takes the Gruppierung_Rechnungskorrektur_Name resource as
 * its label, and shows the Status column of the credit-note table.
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
/// The rights list is empty, so no right is named. Its values are drawn from the credit-note table,
/// not from a table with a correction-specific name. Members are stateless getters.
/// </summary>
internal class AuswahlRechnungskorrekturStatusName : StatistikSingleton<AuswahlRechnungskorrekturStatusName>,
	ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.RechnungskorrekturStatus;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Rechnungskorrektur_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleGutschrift.Instance.Status;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
