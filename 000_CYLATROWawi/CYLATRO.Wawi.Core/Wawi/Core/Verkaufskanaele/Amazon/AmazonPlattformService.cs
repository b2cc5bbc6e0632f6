/*
 * Reads the Amazon marketplaces from the database and returns them as AmazonPlattform objects.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The Amazon marketplaces (dbo.pf_amazon_plattform).</summary>
    public sealed class AmazonPlattformService : IAmazonPlattformService
    {
        /// <summary>
        /// Queries anew on every call with no caching; AmazonAccountFactory calls it once for each
        /// account it creates.
        /// </summary>
        public List<IAmazonPlattform> GetPlattforms()
            => Sql.Rows("SELECT kPlattform, cMarketplaceId, cName, cBezeichnung FROM dbo.pf_amazon_plattform").Rows.Cast<DataRow>()
                .Select(row => (IAmazonPlattform)new AmazonPlattform(new PlattformKey(row.Field<int>("kPlattform")), row.Field<string>("cMarketplaceId"),
                    row.Field<string>("cName"), row.Field<string>("cBezeichnung")))
                .ToList();
    }
}
