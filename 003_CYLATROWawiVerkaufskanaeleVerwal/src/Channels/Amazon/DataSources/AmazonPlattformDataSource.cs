/*
 * Supplies Amazon platforms to the base data source by asking the platform service once and
 * reusing that list for every later fetch.
 */
using System.Collections.Generic;

using CYLATRO.Shared.Extensions;

using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

/// <summary>
/// Definiert die Datenquelle für die Auflistung der Amazon-Plattformen im
/// <see cref="AmazonChannelAccountListViewModel"/>.
/// </summary>
internal sealed class AmazonPlattformDataSource : BasisDatenDataSource<IAmazonPlattform>
{
    private readonly IAmazonPlattformService _amazonPlattformService;

    private List<IAmazonPlattform>? _amazonPlattforms;

    private readonly object _fetchDataSyncRoot = new();

    internal AmazonPlattformDataSource(IAmazonPlattformService amazonPlattformService)
    {
        amazonPlattformService.ArgumentNotNull(nameof(amazonPlattformService));
        _amazonPlattformService = amazonPlattformService;
    }

    protected override IEnumerable<IAmazonPlattform> OnFetchData() => GetPlattforms();

    private IEnumerable<IAmazonPlattform> GetPlattforms()
    {
        // Fast path without the lock once the list has been loaded.
        if (_amazonPlattforms is { } plattforms)
        {
            return plattforms;
        }

        lock (_fetchDataSyncRoot)
        {
            // Checked again inside the lock so that two threads that both missed the cache do not
            // both call the service.
            if (_amazonPlattforms is { } fetchedPlattforms)
            {
                return fetchedPlattforms;
            }

            // Nothing here resets this field, so the list stays cached for this instance's
            // lifetime.
            _amazonPlattforms = _amazonPlattformService.GetPlattforms();
        }

        return _amazonPlattforms;
    }
}
