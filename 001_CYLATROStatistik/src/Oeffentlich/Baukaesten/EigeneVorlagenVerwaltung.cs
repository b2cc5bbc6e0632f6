/*
 * Keeps a per-user cache of saved evaluation templates, keyed by primary key, that pairs each
 * database row with the template built from its export string. The cache is loaded on the first
 * member call that reads it, and it stays in memory for the rest of the instance's life. Every
 * save or delete writes to the database first and then updates the cache, so callers see changes
 * without a reload. Templates newly created inside a real folder are also linked to that folder
 * through OrdnerVorlagenVerwaltung. Neither the singleton nor the cache uses locking, so calls are
 * meant to come from one thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using CYLATRO.Database;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using CYLATRO.Statistik.Oeffentlich.Models;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten
{
	/// <summary>
	/// Datenbankverwaltungsklasse für eigene Auswertungsvorlagen
	/// </summary>
	public class EigeneVorlagenVerwaltung
	{
		private static EigeneVorlagenVerwaltung _instance;
		/// <summary>
		/// Instanz der <see cref="EigeneVorlagenVerwaltung"/>
		/// </summary>
		public static EigeneVorlagenVerwaltung Instance
		{
			// The instance is created on first access without a lock, so two threads racing here
			// could each create one.
			get { return _instance ?? (_instance = new EigeneVorlagenVerwaltung()); }
		}

		/// <summary>
		/// The query runs with the user logged in at the first read of Value, and the result is
		/// kept for all later calls. LazyThreadSafetyMode.None gives no synchronization.
		/// </summary>
		private readonly Lazy<Dictionary<int, Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>>> _vorlagen = new Lazy<Dictionary<int, Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>>>(
			() =>
				DB.ConnectionFactory()
					.Query<cylatroStatistikvorlagenserialisierung>(
						"SELECT * FROM [tStatistikvorlagenserialisierung] WHERE [tStatistikvorlagenserialisierung].kBenutzer = @BenutzerId",
						new cylatroDBParameter("@BenutzerId", BenutzerManager.Current.AngemeldeterBenutzer.kBenutzer, SqlDbType.Int).oParameter)
					.ToDictionary(vorlage => vorlage.kStatistikvorlagenserialisierung, vorlage =>
					{
						try
						{
							// A row whose export string fails to load is not dropped. It falls
							// back to a bare template with the same id, name and description, so
							// one unreadable row does not abort the whole load.
							return new Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>(vorlage, StatistikvorlagenExportImportHandler.LadeAusExportString(vorlage));
						}
						catch (Exception)
						{
							return new Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>(vorlage, new StatistikAuswertungsVorlage(vorlage.kStatistikvorlagenserialisierung)
							{
								Name = vorlage.cName,
								EigeneBeschreibung = vorlage.cBeschreibung
							});
						}
					}), LazyThreadSafetyMode.None);
		private EigeneVorlagenVerwaltung()
		{ }

		/// <summary>
		/// Gibt alle eigenen Vorlagen zurück
		/// </summary>
		/// <returns>Auflistung von Vorlagen</returns>
		public List<StatistikAuswertungsVorlage> GetVorlagen()
		{
			// Only templates whose IsBroken is false are returned; GetKaputteVorlagen returns the
			// other group as raw database rows.
			return _vorlagen.Value.Values.Select(vorlage => vorlage.Item2).Where(vorlage => !vorlage.IsBroken).ToList();
		}

		/// <summary>
		/// Lädt eine eigene statistikvorlage aus der DB
		/// </summary>
		/// <param name="id">Id der Vorlage</param>
		/// <returns><see cref="cylatroStatistikvorlagenserialisierung"/></returns>
		public cylatroStatistikvorlagenserialisierung GetVorlageById(int id)
		{
			Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage> ret;
			// An id that is not cached, such as one for a template not yet saved, yields null
			// instead of throwing.
			return _vorlagen.Value.TryGetValue(id, out ret) ? ret.Item1 : null;
		}

		/// <summary>
		/// Gibt die kaputten Vorlagen zurück
		/// </summary>
		/// <returns>Auflistung der kaputten Vorlagen</returns>
		public List<cylatroStatistikvorlagenserialisierung> GetKaputteVorlagen()
		{
			return _vorlagen.Value.Values.Where(vorlage => vorlage.Item2.IsBroken).Select(vorlage => vorlage.Item1).ToList();
		}

		/// <summary>
		/// Legt Kopien der angegeben Vorlagen an.
		/// </summary>
		/// <param name="vorlagen">Vorlagen, welche Kopiert werden sollen</param>
		/// <param name="zielOrdner">Ordner in welchem die Kopie gespeichert werden soll</param>
		public void SaveCopys(List<StatistikAuswertungsVorlage> vorlagen, cylatroStatistikbenutzerordner zielOrdner = null)
		{
			foreach (var vorlage in vorlagen)
			{
				// A template that loaded correctly is copied at template level and saved through
				// the template overload of SaveVorlage.
				if (!vorlage.IsBroken)
				{
					SaveVorlage(vorlage.GetCopy(), zielOrdner);
				}
				else
				{
					// A broken template is copied as its raw database row instead. Setting the key
					// to 0 keeps the row from matching a cached entry, so the row overload of
					// SaveVorlage takes its create path.
					var dbVorlage = new cylatroStatistikvorlagenserialisierung(GetVorlageById(vorlage.EigeneVorlagenId))
					{ kStatistikvorlagenserialisierung = 0 };
					SaveVorlage(dbVorlage, zielOrdner);
				}
			}
		}

		/// <summary>
		/// Löscht angegebene Benutzervorlagen in der DB
		/// </summary>
		/// <param name="vorlagen">Zu löschende Auflistung der Benutzervorlagen</param>
		public void DeleteVorlage(List<StatistikAuswertungsVorlage> vorlagen)
		{
			// Rows are matched by the EigeneVorlagenId of each cached template rather than by
			// dictionary key. For example, passing templates with ids 5 and 9 deletes every cached
			// row whose template has id 5 or 9, all in one Delete call.
			var zuLoeschende = _vorlagen.Value.Where(item => vorlagen.Any(vor => vor.EigeneVorlagenId == item.Value.Item2.EigeneVorlagenId)).Select(item => item.Value.Item1).ToList();
			DB.ConnectionFactory().Delete(zuLoeschende);
			foreach (var vorlage in zuLoeschende)
			{
				// Cache entries are removed only after the database delete returns, so an
				// exception there leaves the cache unchanged.
				_vorlagen.Value.Remove(vorlage.kStatistikvorlagenserialisierung);
			}
		}

		/// <summary>
		/// Sichert die angegebene Vorlage
		/// </summary>
		/// <param name="vorlage">zu sichernde Vorlage</param>
		/// <param name="zielOrdner">Ziel Ordner in welchen die Vorlage gespeichert werden soll</param>
		public void SaveVorlage(StatistikAuswertungsVorlage vorlage, cylatroStatistikbenutzerordner zielOrdner = null)
		{
			Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage> dbVorlage;
			// EigeneVorlagenId decides between insert and update. An id that is not in the cache,
			// such as a fresh copy's, always leads to an insert.
			if (!_vorlagen.Value.TryGetValue(vorlage.EigeneVorlagenId, out dbVorlage))
			{
				var export = vorlage.ErzeugeExportString();
				var v = new cylatroStatistikvorlagenserialisierung()
				{
					Benutzer = BenutzerManager.Current.AngemeldeterBenutzer,
					cAuswertungsvorlage = export,
					cName = vorlage.Name,
					cDarstellungsvorlage = vorlage.Darstellung.SerialisiereDiagrammAnsicht(),
					cBeschreibung = vorlage.EigeneBeschreibung
				};
				DB.ConnectionFactory().Create(new List<cylatroStatistikvorlagenserialisierung>() { v });
				// The key is read back from the row after Create and written into the template, so
				// the next save of this template takes the update branch.
				vorlage.EigeneVorlagenId = v.kStatistikvorlagenserialisierung;
				_vorlagen.Value[v.kStatistikvorlagenserialisierung] = new Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>(v, vorlage);
				// Folder key 0 is the virtual "own templates" folder in EigeneOrdnerVerwaltung, so
				// no link row is written for it.
				if (zielOrdner != null && zielOrdner.kStatistikBenutzerordner > 0)
				{
					OrdnerVorlagenVerwaltung.Instance.Save(zielOrdner.kStatistikBenutzerordner, v.kStatistikvorlagenserialisierung);
				}
			}
			else
			{
				// The update reuses the cached row object and overwrites its four text fields. The
				// cached template is then replaced by the passed-in instance.
				dbVorlage.Item1.cAuswertungsvorlage = vorlage.ErzeugeExportString();
				dbVorlage.Item1.cDarstellungsvorlage = vorlage.Darstellung.SerialisiereDiagrammAnsicht();
				dbVorlage.Item1.cBeschreibung = vorlage.EigeneBeschreibung;
				dbVorlage.Item1.cName = vorlage.Name;
				DB.ConnectionFactory().Update(new List<cylatroStatistikvorlagenserialisierung>() { dbVorlage.Item1 });

				_vorlagen.Value[dbVorlage.Item1.kStatistikvorlagenserialisierung] = new Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>(dbVorlage.Item1, vorlage);
			}
		}

		/// <summary>
		/// Sichert eine angegebene Datenbankvorlage
		/// </summary>
		/// <param name="vorlage">zu sichernde Vorlage</param>
		/// <param name="zielOrdner">Ziel Ordner in welchen die Vorlage gespeichert werden soll</param>
		public void SaveVorlage(cylatroStatistikvorlagenserialisierung vorlage, cylatroStatistikbenutzerordner zielOrdner = null)
		{
			Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage> dbVorlage;
			if (!_vorlagen.Value.TryGetValue(vorlage.kStatistikvorlagenserialisierung, out dbVorlage))
			{
				DB.ConnectionFactory().Create(new List<cylatroStatistikvorlagenserialisierung>() { vorlage });
				// The cache gets a placeholder template carrying only id, name and description,
				// not one loaded from the export string.
				_vorlagen.Value[vorlage.kStatistikvorlagenserialisierung] = new Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>(vorlage, new StatistikAuswertungsVorlage(vorlage.kStatistikvorlagenserialisierung) { Name = vorlage.cName, EigeneBeschreibung = vorlage.cBeschreibung });
				if (zielOrdner != null && zielOrdner.kStatistikBenutzerordner > 0)
				{
					OrdnerVorlagenVerwaltung.Instance.Save(zielOrdner.kStatistikBenutzerordner, vorlage.kStatistikvorlagenserialisierung);
				}
			}
			else
			{
				DB.ConnectionFactory().Update(new List<cylatroStatistikvorlagenserialisierung>() { vorlage });

				// Updating replaces both halves of the cached entry. Any template previously
				// loaded from this row gives way to a new placeholder.
				_vorlagen.Value[vorlage.kStatistikvorlagenserialisierung] = new Tuple<cylatroStatistikvorlagenserialisierung, StatistikAuswertungsVorlage>(vorlage,
					new StatistikAuswertungsVorlage(vorlage.kStatistikvorlagenserialisierung) { Name = vorlage.cName, EigeneBeschreibung = vorlage.cBeschreibung });
			}
		}
	}
}
