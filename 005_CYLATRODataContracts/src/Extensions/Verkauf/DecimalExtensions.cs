namespace CYLATRO.Data.Contracts.Extensions.Verkauf
{
    /// <summary>
    /// Represents useful extensions of the <see cref="decimal"/> type.
    /// </summary>
    public static class DecimalExtensions
    {
        /// <summary>
        /// Calculates the gross price
        /// </summary>
        /// <param name="nettopreis">the net price</param>
        /// <param name="steuersatz">the tax rate</param>
        public static decimal ToBrutto(this decimal nettopreis, decimal steuersatz)
        {
            // The rate is a percentage, not a fraction: 100 net at 19 gives 100 * 1.19 = 119. A
            // rate of zero returns the price unchanged.
            return nettopreis * (1 + (steuersatz/100));
        }

        /// <summary>
        /// Calculates the net price
        /// </summary>
        /// <param name="bruttopreis">the gross price</param>
        /// <param name="steuersatz">the tax rate</param>
        public static decimal ToNetto(this decimal bruttopreis, decimal steuersatz)
        {
            // Inverse of ToBrutto: 119 gross at 19 gives 119 / 1.19 = 100. A rate of -100 makes
            // the divisor zero and throws DivideByZeroException.
            return bruttopreis / (1 + (steuersatz/100));
        }
    }
}
