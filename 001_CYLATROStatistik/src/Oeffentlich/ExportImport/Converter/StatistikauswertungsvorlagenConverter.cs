/*
 * Serializes an evaluation template to a JSON object and rebuilds a template from JSON text.
 * Selection fields, optional settings and filters are handled by their own converters, while the
 * formula, the "all data" flag, the top/flop restriction and the time period are handled here.
 * ErzeugeJObject writes these sections in a fixed layout, and DeserialisiereVorlage reads them
 * back, loading the formula first because every later step depends on it. On import, invalid JSON,
 * a missing "ID" property or an unreadable formula raise an exception, and the selection fields
 * are read without a catch. The remaining sections fall back to defaults and add a note to the
 * log.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Dynamisch;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Auswahlfelder;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.Filter;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter.OptionaleEinstellungen;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Ausnahmen;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Log;
using CYLATRO.Statistik.Oeffentlich.Models;
using log4net;
using System;
using System.Linq;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Converter;

/// <summary>
/// Konvertiert Statistikasuwertungsvorlagen in Json und umgekehrt.
/// </summary>
internal class StatistikauswertungsvorlagenConverter
{
	/// <summary>
	/// These are the JSON property names of the template document, and renaming one stops
	/// previously exported files from loading.
	/// </summary>
	private readonly string _alleDatenbeachten = "AlleDatenBeachten";

	private readonly string _einschraenkungenAnzahl = "Anzahl";

	private readonly string _einschraenkungenModus = "Modus";
	private readonly string _einschraenkungenname = "Einschraenkungen";
	private readonly string _formelname = "Formel";
	private readonly string _identifiername = "ID";

	/// <summary>
	/// Bezeichner für den absoluten Endzeitpunkt.
	/// </summary>
	private readonly string _zeitraumBisName = "Bis";

	/// <summary>
	/// Bezeichner für die Anzahl des dynamischen Zeitraums.
	/// </summary>
	private readonly string _zeitraumDynamischeAnzahlName = "DynamischeAnzahl";

	/// <summary>
	/// Bezeichner für den Typ des dynamischen Zeitraums.
	/// </summary>
	private readonly string _zeitraumDynamischerTypName = "DynamischerTyp";

	private readonly string _zeitraumname = "Zeitraum";

	/// <summary>
	/// Bezeichner für den Zeitraumtyp.
	/// </summary>
	private readonly string _zeitraumTypName = "Typ";

	/// <summary>
	/// Bezeichner für den absolute Startzeitpunkt.
	/// </summary>
	private readonly string _zeitraumVonName = "Von";

	/// <summary>
	/// Static log4net logger for technical errors, kept separate from the per-call
	/// Serialisierungvorgangslog whose notes describe the import or export.
	/// </summary>
	private static readonly ILog Logger = LogManager.GetLogger(typeof (StatistikauswertungsvorlagenConverter));

	/// <summary>
	/// Holds the log of the current call; both entry points assign it before they use it.
	/// </summary>
	private Serialisierungvorgangslog _log = null!;

	/// <summary>
	/// Erzeugt ein JObject aus einer Vorlage.
	/// </summary>
	/// <param name="vorlage">Die zu serialisiernede Auswertunsgvorlage</param>
	/// <param name="log">Das zu verwendende Log.</param>
	/// <returns>Die Vorlage als JObject.</returns>
	public JObject ErzeugeJObject(StatistikAuswertungsVorlage vorlage, Serialisierungvorgangslog log)
	{
		_log = log;

		_log.AddHinweis("Vorlage wird ausgelesen");

		var obj = new JObject();
		// Import only checks that "ID" is present, which marks the document as a template; the
		// value 1 itself is never read.
		obj.Add(_identifiername, 1);

		// The formula is stored as a JSON-encoded string of its enum number: value 3 becomes the
		// string "3", which DeserialisiereVorlage reads back with int.Parse.
		var auswertungsformelString = JsonConvert.SerializeObject((int)vorlage.Auswertungsformel.Formel);
		obj.Add(_formelname, auswertungsformelString);

		var bausteinListeConverter = new AuswahlfelderConverter(vorlage.Auswertungsformel);
		bausteinListeConverter.ErzeugeJObject(obj, vorlage);

		// This is also stored as a string, "true" or "false", and decoded with JsonConvert on
		// import.
		var alleDatenBeachten = JsonConvert.SerializeObject(vorlage.AlleDatenBeachten);
		obj.Add(_alleDatenbeachten, alleDatenBeachten);

		var einschraenkungenObj = new JObject
									{
											{_einschraenkungenModus, (int)vorlage.BausteinAuswahlEinschraenkung.SortierungsTyp},
											{_einschraenkungenAnzahl, vorlage.BausteinAuswahlEinschraenkung.Anzahl}
									};
		obj.Add(_einschraenkungenname, einschraenkungenObj);

		var optionaleEinstellungenConverter = new OptionaleEinstellungenConverter(_log);
		optionaleEinstellungenConverter.ErzeugeJObject(obj, vorlage);

		var filterConverter = new FilterWertConverter(BaukastenAuswertungsModule.HoleFormelKategorie(vorlage.Auswertungsformel.Formel));
		// Only filters with IstValide set are exported.
		filterConverter.ErzeugeJObject(obj, vorlage.FilterList.Where(x => x.IstValide).ToList());

		var zeitraum = new JObject {{_zeitraumTypName, (int)vorlage.BausteinZeitlicheEinschraenkung.ZeitraumTemplateTyp}};

		// A custom period stores its start and end, and a dynamic one stores its kind and count.
		// Any other template type stores only its type number and is rebuilt from the formula's
		// templates on import.
		switch (vorlage.BausteinZeitlicheEinschraenkung.ZeitraumTemplateTyp)
		{
			case ZeitraumTemplateTyp.Benutzerdefiniert:
				zeitraum.Add(_zeitraumVonName, vorlage.BausteinZeitlicheEinschraenkung.Von);
				zeitraum.Add(_zeitraumBisName, vorlage.BausteinZeitlicheEinschraenkung.Bis);
				break;
			case ZeitraumTemplateTyp.Dynamisch:
				zeitraum.Add(_zeitraumDynamischerTypName, (int)vorlage.BausteinZeitlicheEinschraenkung.DynamischerTyp);
				zeitraum.Add(_zeitraumDynamischeAnzahlName, vorlage.BausteinZeitlicheEinschraenkung.DynamischeAnzahl);
				break;
			default:
				break;
		}

		obj.Add(_zeitraumname, zeitraum);

		return obj;
	}

	/// <summary>
	/// Erzeugt einen Json-String aus einer Vorlage.
	/// </summary>
	/// <param name="vorlage">Die zu serialisiernede Auswertunsgvorlage</param>
	/// <param name="log">Das zu verwendende Log.</param>
	/// <returns>Die Vorlage als Json-String.</returns>
	public string ErzeugeJson(StatistikAuswertungsVorlage vorlage, Serialisierungvorgangslog log)
	{
		return this.ErzeugeJObject(vorlage, log).ToString();
	}

	public StatistikAuswertungsVorlage DeserialisiereVorlage(string json, int eigeneVorlagenId, Serialisierungvorgangslog log)
	{
		_log = log;

		JObject obj;
		try
		{
			obj = JObject.Parse(json);
		}
		catch (Exception e)
		{
			Logger.Error("Keine Json-Datei", e);
			// Parse errors are logged and rethrown as InvalidSerializationException, so callers
			// get one exception type for input that is not JSON.
			throw new InvalidSerializationException("Die ausgewählte Datei weist kein JSON-Format auf.", e);
		}
		
		// Valid JSON without a top-level "ID" property is rejected as not being a template.
		if (obj.Properties().All(x => !x.Name.Equals(_identifiername)))
		{
			throw new FalschesVorlagenformatException("Keine Statistikvorlage");
		}

		var statistikAuswertungsVorlage = new StatistikAuswertungsVorlage(eigeneVorlagenId);
		try
		{
			// The formula is read first because the selection fields, optional settings, time
			// templates and filter category are all derived from it; a failure here ends the
			// import.
			var formel = (AuswertungsFormelEnum)int.Parse(obj[_formelname]!.ToString());
			statistikAuswertungsVorlage.Auswertungsformel = BaukastenAuswertungsModule.LadeFormelInformationen(formel);
		}
		catch (Exception e)
		{
			throw new InvalidSerializationException($"Die Vorlagenformel konnte nicht geladen werden", e);
		}

		var leserBausteinliste = new AuswahlfelderConverter(statistikAuswertungsVorlage.Auswertungsformel);
		// This call has no try, so an exception from reading the selection fields reaches the
		// caller.
		leserBausteinliste.LadeAusJObject(obj, statistikAuswertungsVorlage);

		try
		{
			statistikAuswertungsVorlage.AlleDatenBeachten = JsonConvert.DeserializeObject<bool>(obj[_alleDatenbeachten]!.ToString());
		}
		catch (Exception)
		{
			// The property is not assigned here, so it keeps the value the new template was
			// constructed with.
			_log.AddHinweis($"Die Option [Alle Daten beachten] konnte nicht ausgelesen werden. Diese Option wird auf [Nein] gesetzt.");
		}

		try
		{
			var leserOptionaleEigenschaften = new OptionaleEinstellungenConverter(_log);
			leserOptionaleEigenschaften.LadeAusJObject(obj, statistikAuswertungsVorlage);
		}
		catch (Exception)
		{
			_log.AddHinweis("Die optionalen Einstellungen konnten nicht wiederhergestellt werden.");
		}

		try
		{
			var einschraenkung = obj[_einschraenkungenname]!;
			statistikAuswertungsVorlage.BausteinAuswahlEinschraenkung.SortierungsTyp = (SortierungsTyp)int.Parse(einschraenkung[_einschraenkungenModus]!.ToString());
			statistikAuswertungsVorlage.BausteinAuswahlEinschraenkung.Anzahl = int.Parse(einschraenkung[_einschraenkungenAnzahl]!.ToString());
		}
		catch (Exception)
		{
			_log.AddHinweis("Die Top/Flop Einstellungen konnten nicht geladen werden. Diese wird ignoriert.");
			// Replacing the whole object also discards a sort type that was read before the count
			// failed.
			statistikAuswertungsVorlage.BausteinAuswahlEinschraenkung = new BausteinAuswahlEinschraenkung();
		}

		try
		{
			var zeitraum = obj[_zeitraumname]!;
			var typAsInt = int.Parse(zeitraum[_zeitraumTypName]!.ToString());
			var typ = (ZeitraumTemplateTyp)typAsInt;

			switch (typ)
			{
				case ZeitraumTemplateTyp.Benutzerdefiniert:
					// A missing or unparsable date throws and leads to the fallback period below.
					var begin = DateTime.Parse(zeitraum[_zeitraumVonName]!.ToString());
					var end = DateTime.Parse(zeitraum[_zeitraumBisName]!.ToString());

					statistikAuswertungsVorlage.BausteinZeitlicheEinschraenkung = BausteinZeitlicheEinschraenkung.ErzeugeAbsolut(begin, end);
					break;
				case ZeitraumTemplateTyp.Dynamisch:
					var dynamischerTyp = (DynamischeTypen)int.Parse(zeitraum[_zeitraumDynamischerTypName]!.ToString());
					var anzahl = int.Parse(zeitraum[_zeitraumDynamischeAnzahlName]!.ToString());

					statistikAuswertungsVorlage.BausteinZeitlicheEinschraenkung = BausteinZeitlicheEinschraenkung.ErzeugeDynamisch(dynamischerTyp, anzahl);
					break;
				default:
					// First throws when the formula supports no template of the stored type, and
					// the catch then falls back to BausteinZeitlicheEinschraenkung.DieserMonat.
					var zeitraumTemplate = RelativZeitraumTemplateCollection.LadeAlleUnterstuetzteZeitraeume(statistikAuswertungsVorlage.Auswertungsformel).First(x => x.ZeitraumTemplateTyp == typ);

					// Von, Bis, Name and type are copied from the matched template, so for these
					// periods the dates come from the template and not from the file.
					statistikAuswertungsVorlage.BausteinZeitlicheEinschraenkung = new BausteinZeitlicheEinschraenkung
																{
																		Bis = zeitraumTemplate.Bis,
																		Von = zeitraumTemplate.Von,
																		Name = zeitraumTemplate.Name,
																		ZeitraumTemplateTyp = zeitraumTemplate.ZeitraumTemplateTyp
																};

					break;
			}
		}
		catch (Exception)
		{
			var standardZeitraum = BausteinZeitlicheEinschraenkung.DieserMonat;
			_log.AddHinweis($"Der gespeicherte Zeitraum konnte nicht geladen werden. Es wird stattdessen der relative Zeitraum [{standardZeitraum.Name}] verwendet.");
			statistikAuswertungsVorlage.BausteinZeitlicheEinschraenkung = standardZeitraum;
		}

		try
		{
			// Filter types are resolved against the category of the formula loaded above; if this
			// fails, the log notes that no filter is used.
			var mapper = new FilterWertConverter(BaukastenAuswertungsModule.HoleFormelKategorie(statistikAuswertungsVorlage.Auswertungsformel.Formel));
			mapper.LadeAusJObject(obj, statistikAuswertungsVorlage);
		}
		catch (Exception)
		{
			_log.AddHinweis($"Die gespeicherten Filter konnten nicht ausgelesen werden. Es wird kein Filter verwendent.");
		}

		return statistikAuswertungsVorlage;
	}
}
