using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using CYLATRO.Database;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;

/// <summary>
/// The scx channel supported marketplaces view data source
/// </summary>
/// <seealso cref="SimpleAccountDataSource{IScxAccount,ScxChannelSupportedMarketplacesViewData}" />
internal class ScxChannelSupportedMarketplacesViewDataSource : SimpleAccountDataSource<IScxAccount, ScxChannelSupportedMarketplacesViewData>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ScxChannelSupportedMarketplacesViewDataSource"/> class.
    /// </summary>
    /// <param name="getAccountFunction">The get account function.</param>
    public ScxChannelSupportedMarketplacesViewDataSource(Func<IScxAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    /// <summary>
    /// Gets the country names from ISO list.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="isoList">The ISO list.</param>
    /// <returns>A list with all <see cref="SupportedMarketplaceEntity"/>.</returns>
    private IList<SupportedMarketplaceEntity> GetCountryNamesFromIsoList(IDatabaseConnection connection, IList<string> isoList)
    {
        // Rows come back only for ISO codes found in tLand; codes without a row are added as plain
        // entries by the caller.
        var result = new List<SupportedMarketplaceEntity>();
        // Duplicates are dropped first, and the rest are split into sets of 300 so each query
        // stays under a bounded parameter count; for example 650 codes give three queries of 300,
        // 300 and 50.
        var isoChunks = isoList
            .Distinct()
            .InSetsOf(300);

        foreach (var chunk in isoChunks)
        {
            // Parameter names restart at marketplace0 in every chunk, which is fine because each
            // chunk is its own query.
            IEnumerable<IDbValue> queryParameter = chunk.Select((item, counter) => DbValue.Create($"marketplace{counter}", item));
            result.AddRange(connection.Query<SupportedMarketplaceEntity>(@"SELECT tLand.cISO, tLand.cName
                                               FROM dbo.tLand
                                               WHERE tLand.cISO IN (" + string.Join(", ", queryParameter.Select(item => item.ParameterName)) + ")", queryParameter));
        }

        return result;
    }

    /// <summary>
    /// Fetches the country names from ISO.
    /// </summary>
    /// <param name="isoList">The ISO values.</param>
    /// <returns>
    ///  Dictionary with the <see cref="SupportedMarketplaceEntity.Iso"/> as key and <see cref="SupportedMarketplaceEntity.Name"/> as value.
    /// </returns>
    private IList<ScxChannelSupportedMarketplacesViewData> FetchCountryNamesFromIsoList(IList<string> isoList)
    {
        var result = new List<ScxChannelSupportedMarketplacesViewData>();

        if (isoList is null || !isoList.Any())
        {
            return result;
        }

        // One connection serves all chunk queries and is disposed once the name lookup ends.
        using (var conn = DbConnectionManager.Current.GetDatabaseConnection())
        {
            var queryResult = this.GetCountryNamesFromIsoList(conn, isoList);
            foreach (var entity in queryResult)
            {
                result.Add(new ScxChannelSupportedMarketplacesViewData(entity.Iso, entity.Name));
            }

            // Any ISO code with no tLand row still appears, with the code itself as its display
            // name; the match ignores case, so "de" and "DE" count as found.
            foreach (var missingIso in isoList)
            {
                // This scan is quadratic in the number of codes, which stays small for a list of
                // countries.
                if (!result.Any(e => e.MarketplaceIso.Equals(missingIso, StringComparison.InvariantCultureIgnoreCase)))
                {
                    result.Add(new ScxChannelSupportedMarketplacesViewData(missingIso, missingIso));
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Called when [fetch data].
    /// </summary>
    /// <returns>
    /// Task with the result.
    /// </returns>
    protected override IEnumerable<ScxChannelSupportedMarketplacesViewData> OnFetchData()
    {
        // A missing or empty marketplace list returns early, so no database connection is opened.
        if (this.CurrentAccount?.ScxChannelFeatureList?.SupportedMarketplaces is null ||
            !this.CurrentAccount.ScxChannelFeatureList.SupportedMarketplaces.Any())
        {
            return [];
        }
        var isoList = this.CurrentAccount.ScxChannelFeatureList.SupportedMarketplaces.ToList();
        var marketplaces = this.FetchCountryNamesFromIsoList(isoList);

        return marketplaces;
    }

    /// <summary>
    /// The supported marketplace entity
    /// </summary>
    [Serializable]
    private sealed class SupportedMarketplaceEntity
    {
        /// <summary>
        /// Gets or sets the ISO.
        /// </summary>
        /// <value>
        /// The ISO.
        /// </value>
        [Column("cISO")]
        public string Iso { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Column("cName")]
        public string Name { get; set; }
    }
}
