/*
 * Builds a date grouping column from any table column by letting the given date part turn that
 * column into an SQL expression. One class therefore serves several date groupings, told apart by
 * the column type passed in.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlDatum(
		SpaltenAuswahlTyp typ,
		DatePartAuswahl datePart,
		TabellenSpalteInfo spalte) : ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => typ;
		public string Anzeigename { get; } = datePart.Name;
		/// <summary>
		/// Computed once at construction, unlike the expression-bodied members of the other
		/// selections. It keeps the source table name and always types the result as DateTime.
		/// </summary>
		public TabellenSpalteInfo Anzeigespalte { get; } = new(spalte.TabellenName, datePart.ErzeugeSql(spalte), SpaltenDatenTyp.DateTime);
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
	}
}
