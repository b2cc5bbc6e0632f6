/*
 * Defines the customer's company as a selectable grouping column. Its values come from the Firma
 * column of the address table, not the customer table, and its label comes from the resources.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Kunde;

/// <summary>
/// The single right Kunde is listed, the same one each customer column shown here reports. The
/// members are stateless getters on the shared instance.
/// </summary>
internal class AuswahlKundeFirma : StatistikSingleton<AuswahlKundeFirma>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.KundeFirma;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kunde_Firma;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleAdresse.Instance.Firma;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Kunde ];
}
