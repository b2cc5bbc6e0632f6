/*
 * Formats any given VAT rate column as a percent text label, which lets one class serve several
 * tables. Instances come only from the Erzeuge factory, because the constructor is private.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlMehrwertsteuer : ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		private readonly TabellenSpalteInfo _zielspalte;

		private AuswahlMehrwertsteuer(TabellenSpalteInfo spalte)
		{
			_zielspalte = spalte;
		}

		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.MehrwertsteuerName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Mehrwertsteuer;

		/// <summary>
		/// Keeps the source column's table name and wraps the column in rounding and conversion, so
		/// 16 becomes '16.00%'. It requires the credit-note view right whichever table the column
		/// comes from.
		/// </summary>
		public TabellenSpalteInfo Anzeigespalte => new(
			_zielspalte.TabellenName,
			$"CONVERT(NVARCHAR, CONVERT(NUMERIC(38,2), ROUND({_zielspalte}, 2))) + '%'",
			SpaltenDatenTyp.NVarchar);

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_ANSICHT_ANGEBOTEAUFTRAEGEGUTSCHRIFTEN_GUTSCHRIFTEN];

		public static AuswahlMehrwertsteuer Erzeuge(TabellenSpalteInfo spalte)
		{
			return new AuswahlMehrwertsteuer(spalte);
		}
	}
}
