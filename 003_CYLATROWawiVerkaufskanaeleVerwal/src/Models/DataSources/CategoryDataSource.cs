/*
 * Supplies the active categories of the category tree, plus the DTO from
 * KategorieDto.GetWawiWurzelDto(), as CategoryViewModel items; as a non-singleton with the default
 * UseCache, each instance caches its list after the first load.
 */
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Shared.Extensions;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

internal sealed class CategoryDataSource : BasisDatenDataSource<CategoryViewModel>
{
    private readonly IKategorieTreeRepository _categoryDataGateway;

    internal CategoryDataSource(IKategorieTreeRepository categoryDataGateway)
    {
        CodeGuard.ArgumentNotNull(categoryDataGateway, nameof(categoryDataGateway));
        _categoryDataGateway = categoryDataGateway;
    }

    public override string EmptyText => VerwaltungResources.CategoryDataSource_EmptyText;

    protected override IEnumerable<CategoryViewModel> OnFetchData()
    {
        // Append comes after Where, so the appended DTO is included whatever its Aktiv value.
        return _categoryDataGateway.GetKategorieTreeItemsAll()
            .Where(dto => dto.Aktiv)
            .Append(KategorieDto.GetWawiWurzelDto())
            .Select(dto => new CategoryViewModel(dto));
    }
}
