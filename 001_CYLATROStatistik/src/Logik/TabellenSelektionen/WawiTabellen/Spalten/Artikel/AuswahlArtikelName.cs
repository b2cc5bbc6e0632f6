/*
 * Defines one selectable grouping column for statistics, the article name. It pairs a column-type
 * value with a resource label and with the Name column of the article description table, and it
 * lists the Artikel right as its requirement.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;

/// <summary>
/// Each member is an expression-bodied getter with no backing field, so this single shared instance
/// only returns fixed answers. Its rights list holds exactly one entry.
/// </summary>
internal class AuswahlArtikelName : StatistikSingleton<AuswahlArtikelName>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.ArtikelName;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Artikel_Name;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleArtikelBeschreibung.Instance.Name;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Artikel ];
}
