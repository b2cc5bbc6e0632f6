/*
 * Supplies the language choices as key/name pairs, built from every row the used-language
 * repository returns, labelled with the German name field and sorted alphabetically by that name.
 * The repository must be non-null at construction and is queried on each OnFetchData call.
 */
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Database.Repositories.Dbo;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources
{
    internal sealed class LanguageUsedDataSource : BasisDatenDataSource<KeyNameViewData<SpracheKey>>
    {
        private readonly SpracheUsedRepository _languageUsedRepository;

        internal LanguageUsedDataSource(SpracheUsedRepository languageUsedRepository)
        {
            CodeGuard.ArgumentNotNull(languageUsedRepository, nameof(languageUsedRepository));

            _languageUsedRepository = languageUsedRepository;
        }

        protected override IEnumerable<KeyNameViewData<SpracheKey>> OnFetchData()
        {
            // FindAll runs immediately, but the projection and the sort are deferred until the
            // caller enumerates the returned sequence.
            return _languageUsedRepository.FindAll()
                                          .Select(entity => new KeyNameViewData<SpracheKey>(entity.SpracheKey, entity.NameDeu))
                                          .OrderBy(viewData => viewData.Name);
        }

        public override bool IsSingleton => true;
    }
}
