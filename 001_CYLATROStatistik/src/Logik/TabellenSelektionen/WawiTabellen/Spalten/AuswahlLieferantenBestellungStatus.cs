/*
 * Turns the numeric status of supplier orders into readable text by generating an SQL CASE
 * expression from the status list held in code. The grouping therefore shows status names instead
 * of numbers. The expression is rebuilt on every read and returned as a Varchar column tied to the
 * status column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlLieferantenBestellungStatus : StatistikSingleton<AuswahlLieferantenBestellungStatus>,
		ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.LieferantenbestellungStatus;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Lieferantenbestellung_Status;

		public TabellenSpalteInfo Anzeigespalte
		{
			get
			{
				// Creates one WHEN branch per status entry, with the key cast to int and the text
				// in quotes. An entry with key 3 and text A yields WHEN 3 THEN 'A'.
				var cases = cylatroLieferantenbestellung.StatusList.Select(x => $"\t\tWHEN {(int)x.Key} THEN '{x.Value}'").ToList();
				// The column name is written literally here rather than taken from the table
				// description. The CASE has no ELSE, so a status value missing from the list
				// yields NULL.
				var query = $"\r\n{"\t"}CASE tLieferantenBestellung.nStatus \r\n{string.Join(Environment.NewLine, cases)}\r\n{"\t"}END\r\n";
				return new TabellenSpalteInfo(
					StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId,
					query,
					Datenzugriffsschicht.Datentypen.SpaltenDatenTyp.Varchar);
			}
		}

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
	}
}
