/*
 * Holds the fixed-point mask that shows weights with four decimals.
 */
namespace CYLATRO.Data.Contracts.Annotations
{
    public class GewichtDisplayFormat
    {
        public const string GewichtDisplayMask = "f4";
    }
}
