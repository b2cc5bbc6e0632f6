namespace CYLATRO.Data.Contracts.Annotations
{
    /// <summary>
    /// Einheitliche Konstanten für die Formatierung von numerischen Werten.
    /// </summary>
    public static class NumericDisplayFormat
    {
        /// <summary>
        /// Standard .NET numeric format specifiers.
        /// </summary>
        public const string Currency = "c";
        public const string Decimal = "d";
        public const string FixedPoint = "f";
        public const string Number = "n";
        /// <summary>
        /// Upper and lower case "P"/"p" give the same result in .NET; both multiply the value by
        /// 100, e.g. 0.19 becomes 19.00 %.
        /// </summary>
        public const string Percent = "P";
        public const string PercentFractional = "p";
    }
}
