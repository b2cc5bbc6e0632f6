/*
 * Composite format for tax rates; 19 becomes "19.00 %" under the invariant culture.
 */
namespace CYLATRO.Data.Contracts.Annotations
{
    public static class SteuersatzDisplayFormat
    {
        public const  string TwoDecimalPlacesWithPercentSymbol = "{0:f2} %";
    }
}
