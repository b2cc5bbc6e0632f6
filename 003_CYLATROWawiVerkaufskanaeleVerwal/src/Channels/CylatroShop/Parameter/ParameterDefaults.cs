/*
 * Fixed limits for the shop parameters, read by ParameterValidationService. Each limit is
 * inclusive, so a value equal to a minimum or to the maximum passes.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter
{
    /// <summary>
    /// The limits that ParameterValidationService checks.
    /// </summary>
    internal sealed class ParameterDefaults
    {
        public const int MinAnzahlDateien = 50;
        public const int MinAnzahlArtikelQuickSync = 100;
        public const int MinAnzahlBilder = 15;
        public const int MinAnzahlBestellungen = 1;
        /// <summary>
        /// Together with MinAnzahlBestellungen this forms the only two-sided range:
        /// AnzahlBestellungen must lie between 1 and 50, both included.
        /// </summary>
        public const int MaxAnzahlBestellungen = 50;
        public const int MinArchivGroesse = 512;
        public const int MinBildArchivGroesse = 128;
    }
}
