/*
 * Translates the numeric origin of returns into display names by building an SQL CASE from the
 * origin enum, so the groupings show text instead of ids. Each read walks the enum descriptions,
 * maps each description back to its member, and emits one branch per member carrying its display
 * name. The result is a Varchar column tied to the origin column and gated by the returns view
 * right.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlRetoureHerkunft : StatistikSingleton<AuswahlRetoureHerkunft>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.RetourenHerkunft;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Retoure_Herkunft;

		public TabellenSpalteInfo Anzeigespalte
		{
			get
			{
				// Each description is turned back into its member to get the integer for WHEN and
				// the display name for THEN. A member with value 2 and display name A gives WHEN 2
				// THEN 'A'.
				var cases = EnumHelper.GetEnumDescriptions(typeof(cylatroRmretoureBase.Herkunft)).Select(x =>
				{
					var headerId = EnumHelper.GetEnumFromDescription<cylatroRmretoureBase.Herkunft>(x);
					return $"\t\tWHEN {(int)headerId} THEN '{EnumHelper.GetEnumDisplayname(headerId)}'";
				}).ToList();
				// Uses the qualified name of the origin column as the CASE input. The CASE has no
				// ELSE, so an origin value without a branch produces NULL.
				var query = $"\r\n{"\t"}CASE " +
					$"{StatistikTabelle<TabelleRetouren>.Instance.HerkunftId.QualifiedName}" +
					$"\r\n{string.Join(Environment.NewLine, cases)}\r\n{"\t"}END\r\n";
				return new TabellenSpalteInfo(
					StatistikTabelle<TabelleRetouren>.Instance.HerkunftId,
					query,
					Datenzugriffsschicht.Datentypen.SpaltenDatenTyp.Varchar);
			}
		}

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_ANSICHT_RETOUREN];
	}
}
