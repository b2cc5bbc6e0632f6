/*
 * Supplies the tax rates of the current connector account as view data, sorted ascending by value.
 * When the list has no entries, it shows a localized empty text. The constructor only passes an
 * account getter on to the base class. Fetching reads CurrentAccount each time, so the rates come
 * from whichever account is current at that moment.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.DataSources
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Properties;

    #endregion

    /// <summary>
    /// Represents the connector taxrate dataSource
    /// </summary>
    internal sealed class ConnectorTaxrateDataSource : SimpleAccountDataSource<IConnectorAccount,
        TaxrateViewData>
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        internal ConnectorTaxrateDataSource(Func<IConnectorAccount> getAccountFunction) : base(getAccountFunction)
        {
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        protected override IEnumerable<TaxrateViewData> OnFetchData()
        {
            // If there is no account or no tax rates, the null-conditionals yield null and ??
            // returns an empty sequence. The Select and OrderBy steps are deferred, so the rates
            // are read only when the result is enumerated.
            return CurrentAccount?.Taxrates
                   ?.Select(taxrate => new TaxrateViewData(taxrate.Value))
                   .OrderBy(viewData => viewData.Value)
                   ?? Enumerable.Empty<TaxrateViewData>();
        }

        #endregion

        #region Properties

        /// <inheritdoc />
        public override string EmptyText => VerwaltungResources.ConnectorTaxrateDataSource_EmptyText;

        #endregion
    }
}
