/*
 * Defines the currency as a selectable grouping column. The class name says Iso, but it reports
 * the WaehrungName column type and reads the WaehrungName column of the ISO currency table.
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
/// The rights list is empty, so no right is named. The members are getters without stored state,
/// and each read returns the same fixed answer.
/// </summary>
internal class AuswahlWaehrungIso : StatistikSingleton<AuswahlWaehrungIso>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.WaehrungName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Waehrung_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleWaehrungIso.Instance.WaehrungName;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
