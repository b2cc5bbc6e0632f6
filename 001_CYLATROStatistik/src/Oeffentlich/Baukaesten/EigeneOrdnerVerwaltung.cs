using System;
using System.Data;
using System.Linq;
using CYLATRO.Database;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using System.Threading;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten
{
	/// <summary>
	/// Verwaltungsklasse für eigene Vorlagen Ordner
	/// </summary>
	public class EigeneOrdnerVerwaltung
	{
		private static EigeneOrdnerVerwaltung _instance;
		/// <summary>
		/// Instanz der <see cref="EigeneOrdnerVerwaltung"/>
		/// </summary>
		public static EigeneOrdnerVerwaltung Instance
		{
			get { return _instance ?? (_instance = new EigeneOrdnerVerwaltung()); }
		}

		/// <summary>
		/// Loaded once, on first access, for the user logged in at that moment. The field is
		/// readonly, so the cache is never refilled. LazyThreadSafetyMode.None means the load and
		/// every later change assume a single thread.
		/// </summary>
		private readonly Lazy<Dictionary<int, cylatroStatistikbenutzerordner>> _ordner = new Lazy<Dictionary<int, cylatroStatistikbenutzerordner>>(
			() =>
			{
				var ordner = DB.ConnectionFactory()
							.Query<cylatroStatistikbenutzerordner>(
								"SELECT * FROM [tStatistikBenutzerordner] WHERE [tStatistikBenutzerordner].kBenutzer = @BenutzerId ORDER BY [tStatistikBenutzerordner].kStatistikBenutzerordner",
								new cylatroDBParameter("@BenutzerId", BenutzerManager.Current.AngemeldeterBenutzer.kBenutzer, SqlDbType.Int).oParameter)
							.ToDictionary(ord => ord.kStatistikBenutzerordner);
				//Virtueller Ordner für die eigenen Vorlagen
				ordner[0] = new cylatroStatistikbenutzerordner()
				{
					cName = Resources.StatistikVorlagenResources.OrdnerVerwaltung_Ordner_EigeneVorlagen,
					kStatistikBenutzerordnerVater = -1,
					kStatistikBenutzerordner = 0
				};

				// Key 0 is reserved for the virtual own-templates folder and overwrites any loaded
				// row with that key. Parent -1 marks it as the root.
				return ordner;
			}, LazyThreadSafetyMode.None);
		private EigeneOrdnerVerwaltung()
		{
		}

		/// <summary>
		/// Lädt alle Ordner eines Benutzers
		/// </summary>
		/// <returns>Ordner ges. in der DB</returns>
		public List<cylatroStatistikbenutzerordner> GetOrdner()
		{
			return _ordner.Value.Values.ToList();
		}

		/// <summary>
		/// Sichert einen Ordner (wird einer neu angelegt, wird ein Primary Key vergeben)
		/// </summary>
		/// <param name="ordner">Ordner, welcher gespeichert werden soll</param>
		public void Save(cylatroStatistikbenutzerordner ordner)
		{
			// Create assigns the primary key, so the cache write below must come after it. Done
			// earlier, a new folder would land on key 0 and replace the virtual folder.
			if (ordner.FilledFromDB)
			{
				DB.ConnectionFactory().Update(new List<cylatroStatistikbenutzerordner>() {ordner});
			}
			else
			{
				DB.ConnectionFactory().Create(new List<cylatroStatistikbenutzerordner>() {ordner});
			}
			_ordner.Value[ordner.kStatistikBenutzerordner] = ordner;
		}

		/// <summary>
		/// Löscht einen Benutzerordnder
		/// </summary>
		/// <param name="ordner">Ordner, welcher gelöscht werden soll</param>
		public void Delete(cylatroStatistikbenutzerordner ordner)
		{
			DB.ConnectionFactory().Delete(new List<cylatroStatistikbenutzerordner>() { ordner });
			// The cache entry is removed only after the database delete returns, so a failing
			// delete leaves the cache unchanged.
			_ordner.Value.Remove(ordner.kStatistikBenutzerordner);
		}

		/// <summary>
		/// Legt einen Neunen Ordner an, erstellt DB Objekt und setzt Name
		/// </summary>
		/// <param name="name">Name des zu erstellenden Ordners</param>
		/// <param name="vater">Ordner welcher der Vaterordner ist</param>
		/// <returns>Dem Benutzer gehöriger Ordner</returns>
		public cylatroStatistikbenutzerordner AddNeuenOrdner(string name, cylatroStatistikbenutzerordner vater = null)
		{
			// Without a parent the folder is placed under key 0, the virtual own-templates folder.
			var ordner = new cylatroStatistikbenutzerordner()
			{
				cName = name,
				kBenutzer = BenutzerManager.Current.AngemeldeterBenutzer.kBenutzer,
				kStatistikBenutzerordnerVater = vater != null ? vater.kStatistikBenutzerordner : 0
			};

			Save(ordner);

			return ordner;
		}
	}
}
