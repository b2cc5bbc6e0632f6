using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Oeffentlich.ExportImport.Log
{
    /// <summary>
    /// Beschreibt den Log-Vorgang, der beim Deserialisieren eine JSON Zeichenfolge in eine StatistikAuswertungsVorlage entsteht.
    /// </summary>
    public class Serialisierungvorgangslog
    {
        private readonly string _json;
        private readonly List<string> _hinweise = new List<string>();

        /// <summary>
        /// Loginformationen fuer den Deserialisier Vorgang.
        /// </summary>
        /// <param name="json">Die zu deserialisierenede JSON Zeichenfolge.</param>
        public Serialisierungvorgangslog(string json = null)
        {
            // Stored as empty rather than null, so the report can always append the JSON.
            _json = json ?? string.Empty;
        }

        /// <summary>
        /// Der JSON-String der importiert werden sollte.
        /// </summary>
        public string Json => _json;

        /// <summary>
        /// Erzeugt einen Bericht der Infomationen.
        /// </summary>
        /// <returns>Den Bericht.</returns>
        public string ErzeugeBericht()
        {
            // Entries are joined with Environment.NewLine, but the JSON is set apart by a fixed
            // CRLF.
            return string.Join(Environment.NewLine, _hinweise) + "\r\n" + _json;
        }

        /// <summary>
        /// Fuegt eine Meldung zum Bericht hinzu.
        /// </summary>
        /// <param name="hinweis">Die Meldung.</param>
        public void AddHinweis(string hinweis)
        {
            // Each entry carries the local time in the general "G" format of the current culture.
            _hinweise.Add("[" + DateTime.Now.ToString("G") + "] " + hinweis);
        }

        /// <summary>
        /// Fuegt eine Exception zum Bericht hinzu.
        /// </summary>
        /// <param name="ex">Die Exception.</param>
        public void AddAusnahme(Exception ex)
        {
            // A row of 20 '#' on each side of the exception text sets it apart inside the report.
            AddHinweis($"{Environment.NewLine}{new string('#', 20)}{ex}{new string('#', 20)}{Environment.NewLine}");
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return ErzeugeBericht();
        }
    }
}
