namespace CYLATRO.Data.Contracts.Extensions.Verkauf
{
    /// <summary>
    /// Represents useful extensions of the <see cref="double"/> type.
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// Calculates the gross price
        /// </summary>
        /// <param name="nettopreis">the net price</param>
        /// <param name="steuersatz">the tax rate</param>
        public static double ToBrutto(this double nettopreis, decimal steuersatz)
        {
            // The rate is cast to double before dividing, so the result carries binary rounding:
            // 100 at 19 may come out as 118.99999999999999 rather than exactly 119.
            return nettopreis * (1 + ((double)steuersatz/100));
        }

        /// <summary>
        /// Calculates the net price
        /// </summary>
        /// <param name="bruttopreis">the gross price</param>
        /// <param name="steuersatz">the tax rate</param>
        public static double ToNetto(this double bruttopreis, decimal steuersatz)
        {
            // Unlike the decimal version, a rate of -100 divides by zero without throwing and
            // yields infinity or NaN.
            return bruttopreis / (1 + ((double)steuersatz / 100));
        }
    }
}
