using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;

namespace CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;

/// <summary>
/// Reads the category tree.
/// </summary>
public interface IKategorieTreeRepository
{
    IEnumerable<KategorieDto> GetKategorieTreeItemsAll();
}
