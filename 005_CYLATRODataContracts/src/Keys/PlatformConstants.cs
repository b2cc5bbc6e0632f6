/*
 * Hands out fixed platform keys and tests whether a key lies in the Amazon or eBay range. Each
 * factory method builds a new PlattformKey on every call, while the two range arrays are built
 * once and shared.
 */
using System.Linq;

namespace CYLATRO.Data.Contracts.Keys;

public static class PlatformConstants
{
    private const int AmazonStartKey = 50;

    private const int EbayStartKey = 30;

    /// <summary>
    /// Enumerable.Range(50, 20) yields 50 through 69, so the value 50 from AmazonPlatformKey is the
    /// first of twenty keys.
    /// </summary>
    private static readonly int[] AmazonKeyRange = Enumerable.Range(AmazonStartKey, 20).ToArray();

    /// <summary>
    /// Range(30, 19) yields 30 through 48, which ends before 50, so no key is in both ranges.
    /// </summary>
    private static readonly int[] EbayKeyRange = Enumerable.Range(EbayStartKey, 19).ToArray();

    public static PlattformKey WawiPlatformKey()
    {
        return new PlattformKey(1);
    }

    public static PlattformKey DruckenMailenFaxenPlatformKey()
    {
        return new PlattformKey(10001);
    }

    public static PlattformKey PosPlatformKey()
    {
        return new PlattformKey(7);
    }

    public static PlattformKey WebshopPlatformKey()
    {
        return new PlattformKey(2);
    }

    public static PlattformKey AmazonPlatformKey()
    {
        return new PlattformKey(AmazonStartKey);
    }

    public static PlattformKey EbayPlatformKey()
    {
        return new PlattformKey(EbayStartKey);
    }

    public static PlattformKey WmsPacktischPlatformKey()
    {
        return new PlattformKey(10002);
    }

    /// <summary>
    /// A linear Contains over the range array: key 69 is Amazon, key 70 is not.
    /// </summary>
    public static bool IsAmazonPlattform(PlattformKey plattformKey)
    {
        return GetAmazonkeyRange().Contains(plattformKey.kPlattform);
    }

    public static bool IsEbayPlattform(PlattformKey plattformKey)
    {
        return GetEbaykeyRange().Contains(plattformKey.kPlattform);
    }

    public static int[] GetAmazonkeyRange()
    {
        return AmazonKeyRange;
    }

    public static int[] GetEbaykeyRange()
    {
        return EbayKeyRange;
    }
}
