using CYLATRO.Database.Repositories.Dbo;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Shared.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

/// <summary>
/// Datenquelle für Sprachen.
/// </summary>
internal sealed class LanguageDataSource : BasisDatenDataSource<KeyNameViewData<string>>
{
    private readonly SprachenRepository _languageRepository;

    /// <summary>
    /// Initialisiert eine neue Instanz von <see cref="LanguageDataSource"/>.
    /// </summary>
    /// <param name="languageRepository">Repository für Sprachen.</param>
    internal LanguageDataSource(SprachenRepository languageRepository)
    {
        // The repository is required because the data is fetched from it each time OnFetchData
        // runs.
        languageRepository.ArgumentNotNull(nameof(languageRepository));

        _languageRepository = languageRepository;
    }

    /// <summary>
    /// Ruft die gewünschten Daten ab.
    /// </summary>
    /// <returns>Die Basisdaten.</returns>
    protected override IEnumerable<KeyNameViewData<string>> OnFetchData()
    {
        // Languages are keyed by ISO code and shown by German name; the list is sorted by that
        // name, so the order follows the German spelling rather than the code.
        return _languageRepository
                .FindAll()
            .Select(entity => new KeyNameViewData<string>(entity.ISO, entity.NameDeu))
            .OrderBy(viewData => viewData.Name);
    }

    /// <summary>
    /// Ruft einen Wert ab, der angibt, ob es sich bei der <see cref="BasisDatenDataSource{T}"/> um einen Singleton handelt.
    /// </summary>
    public override bool IsSingleton => true;
}
