/*
 * Describes one selectable grouping column, the display name of an order colour, read from the
 * Name column of the order-colour table. It pairs a column type with a localized label and the
 * column the query shows. It lists no user right for the column.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlAuftragsfarbeName : StatistikSingleton<AuswahlAuftragsfarbeName>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.AuftragsfarbeName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Auftragsfarbe_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleAuftragsfarben>.Instance.Name;
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
	}
}
