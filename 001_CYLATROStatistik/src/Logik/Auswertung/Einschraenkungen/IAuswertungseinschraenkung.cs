namespace CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen
{
    /// <summary>
    /// Implementiert die Basisklasse um Einschränkungen auf Auswertungsfelder zu bilden.
    /// Um ein Feld ein zu ordnen, muss ein neue Einstellung als statische Property in AuswertungseinschraenkungsAuswahl vorhanden sein.
    /// Die statische Property muss die Auswertungsspalte und die Einschränkung beinhalten um im weiteren Verlauf darauf zu prüfen.
    /// </summary>
    public interface IAuswertungseinschraenkung
    {
        /// <summary>
        /// Beschreibung der Einschränkung.
        /// </summary>
        string Beschreibung { get; }

        /// <summary>
        /// Erzeugt eine SQL-Bedingung.
        /// </summary>
        /// <returns></returns>
        string ErzeugeEinschraenkungssql();
    }
}
