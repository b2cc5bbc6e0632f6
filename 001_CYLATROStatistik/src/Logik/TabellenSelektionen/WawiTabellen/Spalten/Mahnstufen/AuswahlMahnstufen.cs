/*
 * Defines the dunning level name as a selectable grouping column. It reports the MahnstufenName
 * column type and reads the MahnstufenName column of the dunning level table, with a resource
 * label.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Mahnstufen;

/// <summary>
/// The rights list is empty, so no right is named for this column. All four members are stateless
/// getters, and the shared instance always returns the same values.
/// </summary>
internal class AuswahlMahnstufen : StatistikSingleton<AuswahlMahnstufen>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.MahnstufenName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Mahnstufe_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleMahnstufen.Instance.MahnstufenName;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ ];
}
