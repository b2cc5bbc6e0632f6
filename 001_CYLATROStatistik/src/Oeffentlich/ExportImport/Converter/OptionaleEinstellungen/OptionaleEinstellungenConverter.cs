/*
 * Writes and reads a template's optional settings under an "OptionaleEinstellungen" node, with
 * boolean settings in a "JaNeinEinstellungen" array and enum settings in an "EnumEinstellungen"
 * array, each entry holding a type id and a state. Import does not build settings from the JSON:
 * it loads the settings available for the template's formula, picks the one whose type matches
 * each entry, sets its value and adds it to the template. The formula must therefore be set before
 * LadeAusJObject runs. Entries that cannot be restored are skipped and noted in the log passed to
 * the constructor.
 */
using Newtonsoft.Json.Linq;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Interfaces;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Erweiterungen;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Log;
using CYLATRO.Statistik.Oeffentlich.Models;
using System;
using System.Linq;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.OptionaleEinstellungen;

/// <summary>
/// Konvertiert BausteinOptionaleEinstellungen in ein Json-Objekt.
/// </summary>
internal class OptionaleEinstellungenConverter : IStatistikConverter<StatistikAuswertungsVorlage>
{
	private readonly Serialisierungvorgangslog _log;
	private readonly string _optionaleParameterEnumEinstellungenName = "EnumEinstellungen";

	private readonly string _optionaleParameterJaNeinAufzaehlungname = "JaNeinEinstellungen";
	/// <summary>
	/// Both arrays share these names: enum entries also store their type under "TypId" and their
	/// value under "Zustand".
	/// </summary>
	private readonly string _optionaleParameterJaNeinTypName = "TypId";
	private readonly string _optionaleParameterJaNeinZustandName = "Zustand";

	public string Knotenname { get; } = "OptionaleEinstellungen";

	public OptionaleEinstellungenConverter(Serialisierungvorgangslog log)
	{
		_log = log;
	}

	public void ErzeugeJObject(JObject obj, StatistikAuswertungsVorlage filter)
	{
		var jobj = obj.AddJObject(Knotenname);

		var jaNeinListe = jobj.AddJArray(_optionaleParameterJaNeinAufzaehlungname);

		// Only boolean and enum settings are written, so settings of any other type are left out
		// of the JSON.
		foreach (var einstellungenTyp in filter.OptionaleEinstellungen.OfType<BausteinOptionaleEinstellungBoolean>())
		{
			var j = jaNeinListe.AddJObject();

			var typ = (int)einstellungenTyp.Einstellungstyp;
			// Stored as 1 for active and 0 for inactive.
			var zustand = einstellungenTyp.Aktiv ? 1 : 0;
			j.Add(_optionaleParameterJaNeinTypName, typ);
			j.Add(_optionaleParameterJaNeinZustandName, zustand);
		}

		var enumListe = jobj.AddJArray(_optionaleParameterEnumEinstellungenName);

		foreach (var einstellung in filter.OptionaleEinstellungen.OfType<BausteinOptionaleEinstellungEnum>())
		{
			var jsonobj = enumListe.AddJObject();
			
			var typ = (int)einstellung.Einstellungstyp;
			var zustand = einstellung.Wert;
			jsonobj.Add(_optionaleParameterJaNeinTypName, typ);
			jsonobj.Add(_optionaleParameterJaNeinZustandName, zustand);
		}
	}

	public void LadeAusJObject(JObject jobj, StatistikAuswertungsVorlage vorlage)
	{
		var einstellungsoptionen = BaukastenAuswertungsModule.LadeOptionalVerfuegbareEinstellungen(vorlage.Auswertungsformel);

		JObject obj;

		try
		{
			obj = jobj.GetJObject(Knotenname);
		}
		catch
		{
			// If the node cannot be read, a node named "TypId" is tried instead; if that also
			// fails, the exception reaches the caller.
			obj = jobj.GetJObject(_optionaleParameterJaNeinTypName);
		}

		var jsonEinstellungen = obj.GetJArray(_optionaleParameterJaNeinAufzaehlungname);

		foreach (var leseElement in jsonEinstellungen.GetJObjectList())
		{
			try
			{
				var typId = int.Parse(leseElement[_optionaleParameterJaNeinTypName]!.ToString());
				var wert = int.Parse(leseElement[_optionaleParameterJaNeinZustandName]!.ToString());

				var einstellung = einstellungsoptionen.OfType<BausteinOptionaleEinstellungBoolean>().First(p => (int)p.Einstellungstyp == typId);
				// Only 1 means active, so a stored 2 yields false instead of an error.
				einstellung.Aktiv = wert == 1;
				vorlage.OptionaleEinstellungen.Add(einstellung);
			}
			catch (Exception)
			{
				// The raw JSON of the entry is logged, and the loop moves on to the next entry.
				_log.AddHinweis($"Eine optionale Einstellungen konnten nicht wiederhergestellt werden. [{leseElement}]");
			}
		}

		var jsonEnumEinstellungen = (JArray?)obj[_optionaleParameterEnumEinstellungenName];
		// A document without the enum array ends up with only its boolean settings.
		if (jsonEnumEinstellungen == null)
		{
			return;
		}

		foreach (var leseElement in jsonEnumEinstellungen.GetJObjectList())
		{
			try
			{
				var typId = leseElement[_optionaleParameterJaNeinTypName]!.ToObject<int>();
				var wert = leseElement[_optionaleParameterJaNeinZustandName]!.ToObject<int>();

				// A type id with no available enum setting makes First throw, and the catch below
				// turns that into a log note.
				var einstellung = einstellungsoptionen.OfType<BausteinOptionaleEinstellungEnum>().First(p => (int)p.Einstellungstyp == typId);
				einstellung.Wert = wert;
				vorlage.OptionaleEinstellungen.Add(einstellung);
			}
			catch (Exception)
			{
				_log.AddHinweis($"Eine optionale Einstellungen konnten nicht wiederhergestellt werden. [{leseElement}]");
			}
		}
	}
}
