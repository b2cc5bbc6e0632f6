/*
 * Supplies tax rates for the company returned by the injected function, mapped to TaxrateViewData
 * and sorted by value. Results are kept in a static dictionary per company key that all instances
 * share, so the rate service is asked once per company. A null or new company key yields an empty
 * list without a service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

internal sealed class WawiTaxrateDataSource : BasisDatenDataSource<TaxrateViewData>
{
    #region Private private constant readonly fields
    /// <summary>
    /// Static, so cached tax-rate lists outlive any single data source, and no code here removes
    /// them; guarded by cacheLock.
    /// </summary>
    private static readonly IDictionary<FirmaKey, IList<TaxrateViewData>> cache = new Dictionary<FirmaKey, IList<TaxrateViewData>>();
    private static readonly object cacheLock = new();
    #endregion

    #region Private private readonly fields
    private readonly IWawiTaxrateService _wawiTaxrateService;
    private readonly Func<FirmaKey> _getCompanyKeyFunction;
    #endregion

    #region Private internal ctor's
    internal WawiTaxrateDataSource(IWawiTaxrateService wawiTaxrateService, Func<FirmaKey> getCompanyKeyFunction)
    {
        wawiTaxrateService.ArgumentNotNull(nameof(wawiTaxrateService));

        getCompanyKeyFunction.ArgumentNotNull(nameof(getCompanyKeyFunction));

        _wawiTaxrateService = wawiTaxrateService;
        _getCompanyKeyFunction = getCompanyKeyFunction;
    }
    #endregion

    #region Private methods
    protected override IEnumerable<TaxrateViewData> OnFetchData()
    {
        // The key is read on every fetch, so a later refresh follows a change of company.
        var firmaKey = _getCompanyKeyFunction.Invoke();

        if (firmaKey.IsNullOrNew())
        {
            return new List<TaxrateViewData>();
        }

        IList<TaxrateViewData> taxrateViewDatas = null;

        lock (cacheLock)
        {
            if (cache.ContainsKey(firmaKey))
            {
                taxrateViewDatas = cache[firmaKey];
            }
        }

        if (taxrateViewDatas == null)
        {
            // ToList fixes the mapped and sorted rates into a list before it is stored, so later
            // readers get the same entries.
            taxrateViewDatas = GetWawiTaxratesAsync(firmaKey).ToList();

            lock (cacheLock)
            {
                // The lookup and the store take the lock separately, and the service call between
                // them runs unlocked.
                cache[firmaKey] = taxrateViewDatas;
            }
        }

        return taxrateViewDatas;
    }

    private IEnumerable<TaxrateViewData> GetWawiTaxratesAsync(FirmaKey companyKey)
    {
        return _wawiTaxrateService.GetWawiTaxrates(companyKey)
                                  .Select(model => new TaxrateViewData(model.Value))
                                  .OrderBy(viewData => viewData.Value);
    }
    #endregion

    #region Internal properties
    public override string EmptyText => VerwaltungResources.WawiTaxrateDataSource_EmptyText;

    public override bool IsSingleton => true;

    /// <summary>
    /// Caching is done per company in OnFetchData instead.
    /// </summary>
    public override bool UseCache => false;
    #endregion
}
