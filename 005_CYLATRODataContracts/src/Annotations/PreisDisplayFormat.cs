/*
 * Decimal counts and matching fixed-point masks for editing and showing net and gross prices.
 */
namespace CYLATRO.Data.Contracts.Annotations
{
    /// <summary>
    /// Gemeinsame Konfiguration der Darstellung von Netto- und Bruttopreisen.
    /// </summary>
    public static class PreisDisplayFormat
    {
        /// <summary>
        /// Each count matches the digit in the mask beside it, such as 4 with "f4", so change both
        /// together.
        /// </summary>
        public const int BruttoEditableAmountOfDecimals = 4;
        public const string BruttoEditableMask = "f4";

        public const int NettoEditableNumberOfDecimals = 4;
        public const string NettoEditableMask = "f4";

        /// <summary>
        /// Display rounds to two decimals: 1.23456 shows as "1.23", while the editable mask keeps
        /// "1.2346".
        /// </summary>
        public const int BruttoDisplayNumberOfDecimals = 2;
        public const string BruttoDisplayMask = "f2";

        public const int NettoDisplayNumberOfDecimals = 2;
        public const string NettoDisplayMask = "f2";
    }
}
