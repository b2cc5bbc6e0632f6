/*
 * Defines the customer number as a selectable grouping column. Unlike the name and company
 * columns, which use the address table, it reads the KundenNummer column of the customer table.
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
/// It lists the single right Kunde, like the other customer columns. Every member is a stateless
/// getter, so each access gives the same answer.
/// </summary>
internal class AuswahlKundeNummer : StatistikSingleton<AuswahlKundeNummer>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.Kundennummer;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kunde_Nummer;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleKunde.Instance.KundenNummer;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Kunde ];
}
