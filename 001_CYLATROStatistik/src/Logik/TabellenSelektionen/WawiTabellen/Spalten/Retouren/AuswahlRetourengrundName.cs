/*
 * Defines the return reason name as a selectable grouping column. It reads the Name column of the
 * return reason language table and takes its label from the resources.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Retouren;

/// <summary>
/// This class declares the rights list first, but member order has no effect on its behavior.
/// Retoure is the only right listed. All members are getters without stored state.
/// </summary>
internal class AuswahlRetourengrundName : StatistikSingleton<AuswahlRetourengrundName>, ISpaltenauswahlfeld,
	IIstRechteAbhaengig
{
	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Retoure ];

	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.RetourengrundName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Retoure_Grund;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleRetourengrundSprache.Instance.Name;
}
