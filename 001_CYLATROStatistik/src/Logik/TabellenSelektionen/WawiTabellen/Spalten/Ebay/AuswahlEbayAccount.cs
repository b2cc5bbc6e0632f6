/*
 * Defines the eBay account as a selectable grouping column. It reports the EbayUser column type,
 * and its values come from the EbayUsername column of the eBay user table.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Ebay;

/// <summary>
/// Ebay_Account_Verwaltung is the only right listed. Each of the four members is a getter with a
/// fixed result, so the shared instance holds no state.
/// </summary>
internal class AuswahlEbayAccount : StatistikSingleton<AuswahlEbayAccount>, ISpaltenauswahlfeld, IIstRechteAbhaengig
{
	/// <inheritdoc />
	public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.EbayUser;

	/// <inheritdoc />
	public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Ebay_Account;

	/// <inheritdoc />
	public TabellenSpalteInfo Anzeigespalte => TabelleEbay_User.Instance.EbayUsername;

	/// <inheritdoc />
	public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [ BenutzerRecht.Ebay_Account_Verwaltung ];
}
