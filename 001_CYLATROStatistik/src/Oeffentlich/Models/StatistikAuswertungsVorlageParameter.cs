namespace CYLATRO.Statistik.Oeffentlich.Models
{
    /// <summary>
    /// Feste Werte fuer <see cref="StatistikAuswertungsVorlage.EigeneVorlagenId"/>.
    /// </summary>
    public static class StatistikAuswertungsVorlageParameter
    {
        /// <summary>
        /// Automatisch erzeugte Vorlage (Standardvorlage), die in keiner Datenbankzeile steht
        /// </summary>
        public const int AutomatischeVorlage = -1;
    }
}
