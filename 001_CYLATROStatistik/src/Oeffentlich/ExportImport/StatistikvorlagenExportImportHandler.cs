using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Converter;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Models;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen;
using CYLATRO.Statistik.Oeffentlich.ExportImport.Log;
using Newtonsoft.Json.Linq;
using System;
using log4net;
using log4net.Config;
using log4net.Util;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport
{
    /// <summary>
    /// Handler fuer die Serialisierung der Statistikvorlagen.
    /// </summary>
    public static class StatistikvorlagenExportImportHandler
    {
        /// <summary>
        /// These keys are added at the top level of the export JSON. JObject.Add throws if the
        /// converter output already contains a key of the same name.
        /// </summary>
        private static readonly string _beschreibung = "Beschreibung";
        private static readonly StatistikauswertungsvorlagenConverter _vorlagenconverter = new StatistikauswertungsvorlagenConverter();
        private static readonly string _vorlagenname = "Name";

        /// <summary>
        /// Shared by every method of this static class; LadeAusExportString fetches its own logger
        /// for the same type.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(StatistikvorlagenExportImportHandler));

        /// <summary>
        /// Serialisiert die angegebene Auswertungsvorlage in eine Exportobjekt.
        /// </summary>
        /// <param name="auswertungsvorlage">Die Auswertungsvorlage.</param>
        /// <returns>Den String.</returns>
        public static string ErzeugeExportString(StatistikAuswertungsVorlage auswertungsvorlage)
        {
            var logger = new Serialisierungvorgangslog();
            return _vorlagenconverter.ErzeugeJson(auswertungsvorlage, logger);
        }

        /// <summary>
        /// Serialisiert die angegebene Auswertungsvorlage in eine Exportobjekt mit <see cref="StatistikAuswertungsVorlage.Name"/> und <see cref="StatistikAuswertungsVorlage.Beschreibung"/>.
        /// Bei Exportobjekten, die von Statistikvorlagen abgeleitet sind, ist der Name immer im Exportobjekt vorhanden und kann bei
        /// dieser Methode angepasst werden.
        /// </summary>
        /// <param name="auswertungsvorlage">Die Auswertungsvorlage.</param>
        /// <param name="name">Der neue Name.</param>
        /// <param name="beschreibung">Die neue Beschreibung.</param>
        /// <returns>Den String.</returns>
        public static string ErzeugeExportString(StatistikAuswertungsVorlage auswertungsvorlage, string name, string beschreibung)
        {
            var logger = new Serialisierungvorgangslog();
            // Works on the JObject rather than the finished string, so that name and description
            // can be attached before the text is produced.
            var result = _vorlagenconverter.ErzeugeJObject(auswertungsvorlage, logger);
            result.Add(_vorlagenname, name);
            result.Add(_beschreibung, beschreibung);
            return result.ToString();
        }

        /// <summary>
        /// Serialisiert die angegebene Serialisierungsvorlage in eine Exportobjekt mit Name und Beschreibung aus der Datenbank.
        /// </summary>
        /// <param name="vorlage">Die Vorlage aus der Datenbank.</param>
        /// <returns>Den String.</returns>
        public static string ErzeugeExportString(cylatroStatistikvorlagenserialisierung vorlage)
        {
            // Throws if the stored template text is not a JSON object. The name and description
            // from the database row override nothing; they are simply added.
            var result = JObject.Parse(vorlage.cAuswertungsvorlage);
            result.Add(_vorlagenname, vorlage.cName);
            result.Add(_beschreibung, vorlage.cBeschreibung);
            return result.ToString();
        }

        /// <summary>
        /// Erstellt eine <see cref="StatistikAuswertungsVorlage"/> aus einem Vorlage im MGV-Dump Format.
        /// Ist der Vorlagenname oder eine Beschreibung nicht vorhanden/konnte nicht ausgelesen werden,
        /// ist das Feld leer.
        /// </summary>
        /// <param name="vorlageJson">Der JSON-String.</param>
        /// <returns>Die Auswertungsvorlage.</returns>
        public static StatistikAuswertungsVorlage LadeAusMgvVorlage(string vorlageJson)
        {
            string name = string.Empty;
            string beschreibung = string.Empty;
            // Unlike the two fields read below, a parse failure here is not caught and reaches the
            // caller.
            JObject vorlage = JObject.Parse(vorlageJson);
            try
            {
                // A missing key gives a null token, and dereferencing it throws into the catch, so
                // the field stays empty and only a warning is logged.
                beschreibung = vorlage[_beschreibung].Value<string>();
            }
            catch (Exception ex)
            {
                Logger.Warn($"Beschreibung konnte nicht ausgelesen werden.", ex);
            }
            try
            {
                name = vorlage[_vorlagenname].Value<string>();
            }
            catch (Exception ex)
            {
                Logger.Warn($"Vorlagenname konnte nicht ausgelesen werden.", ex);
            }
            // An MGV template is always loaded with id 0, so it counts as a new template with no
            // database row.
            return LadeAusExportString(vorlageJson, 0, name, beschreibung);
        }

        /// <summary>
        /// Deserialisiert einen Export-String zu einer <see cref="StatistikAuswertungsVorlage" />.
        /// </summary>
        /// <param name="vorlage">Die Vorlage.</param>
        /// <returns>Die Vorlage.</returns>
        public static StatistikAuswertungsVorlage LadeAusExportString(cylatroStatistikvorlagenserialisierung vorlage)
        {
            return LadeAusExportString(vorlage.cAuswertungsvorlage, vorlage.kStatistikvorlagenserialisierung, vorlage.cName, vorlage.cBeschreibung, vorlage.ErzeugeDiagrammAnsicht());
        }

        /// <summary>
        /// Deserialisiert einen Export-String zu einer <see cref="StatistikAuswertungsVorlage" />.
        /// </summary>
        /// <param name="vorlage">Die Vorlage.</param>
        /// <param name="eigeneVorlagenId">Die kStatistikvorlagenserialisierung Id der Vorlage.</param>
        /// <param name="name">Der Vorlagenname</param>
        /// <param name="eigeneBeschreibung">Die Vorlagenbeschreibung.</param>
        /// <param name="darstellung">Die Ansicht der gesicherten Vorlage.</param>
        /// <returns>Die Vorlage.</returns>
        /// <exception cref="Exception">Wenn die Serialisierung fehlschlaegt.</exception>
        public static StatistikAuswertungsVorlage LadeAusExportString(string vorlage, int eigeneVorlagenId, string name, string eigeneBeschreibung, StatistikChartVorlage darstellung = null)
        {
            // Logs the whole JSON at debug level, which can be large.
            LogManager.GetLogger(typeof(StatistikvorlagenExportImportHandler)).Debug(vorlage);
            var tmpLog = new Serialisierungvorgangslog();
            // The log gathered during deserialisation is discarded; ErzeugeLog is the way to
            // inspect it.
            var instance = _vorlagenconverter.DeserialisiereVorlage(vorlage, eigeneVorlagenId, tmpLog);
            instance.Name = name;
            instance.EigeneBeschreibung = eigeneBeschreibung;
            // Darstellung is never null after loading, so a loaded template does not count as
            // broken merely because it lacks chart settings.
            instance.Darstellung = darstellung ?? new StatistikChartVorlage();
            return instance;
        }

        /// <summary>
        /// Erzeugt den Ergebnislog fuer eine bereitgestellte JSON Zeichenfolge.
        /// </summary>
        /// <param name="vorlage">Die Vorlage als JSON String.</param>
        /// <param name="eigeneVorlagenId">Die Vorlagen Id.</param>
        /// <returns>Das Logergebnis.</returns>
        public static Serialisierungvorgangslog ErzeugeLog(string vorlage, int eigeneVorlagenId)
        {
            var result = new Serialisierungvorgangslog(vorlage);
            try
            {
                // The deserialised template is thrown away; only the entries written to the log
                // matter here.
                _vorlagenconverter.DeserialisiereVorlage(vorlage, eigeneVorlagenId, result);
            }
            catch (Exception ex)
            {
                // A failure is recorded in the log instead of being thrown, so this method always
                // returns a log.
                result.AddAusnahme(ex);
            }
            return result;
        }
    }
}
