/*
 * Immutable description of one Amazon marketplace, built by AmazonPlattformService from one row.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>An Amazon marketplace (a row of dbo.pf_amazon_plattform).</summary>
    public sealed class AmazonPlattform : IAmazonPlattform
    {
        /// <summary>
        /// Values are kept as given; nothing is checked for null.
        /// </summary>
        public AmazonPlattform(PlattformKey plattformKey, string marketPlaceId, string name, string plattformBezeichnung)
        {
            PlattformKey = plattformKey;
            MarketPlaceId = marketPlaceId;
            Name = name;
            PlattformBezeichnung = plattformBezeichnung;
        }

        public PlattformKey PlattformKey { get; }
        public string MarketPlaceId { get; }
        public string Name { get; }
        public string PlattformBezeichnung { get; }
    }
}
