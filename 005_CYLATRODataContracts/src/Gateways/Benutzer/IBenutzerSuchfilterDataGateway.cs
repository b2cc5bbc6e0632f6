/*
 * Manages a user's saved article search filters: listing them for a BenutzerKey, loading one by
 * BenutzerSuchfilterKey, cloning one, and writing changes either for a single filter or as
 * separate insert, update and delete batches.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Benutzer
{
    public interface IBenutzerSuchfilterDataGateway
    {
        IEnumerable<BenutzerSucheFilterDto> GetBenutzerFilterArtikelVerwaltung(BenutzerKey benutzerKey);

        void SaveBenutzerFilterChanges(BenutzerSucheFilterDto benutzerFilter);
        BenutzerSucheFilterDto GetBenutzerSuchFilter(BenutzerSuchfilterKey benutzerSuchfilterKey);
        BenutzerSucheFilterDto CreateClone(BenutzerSucheFilterDto benutzerSucheFilterDto);
        void InsertBenutzerFilter(IEnumerable<BenutzerSucheFilterDto> addedItems);
        void UpdateBenutzerFilter(IEnumerable<BenutzerSucheFilterDto> changedItems);
        void DeleteBenutzerFilter(IEnumerable<BenutzerSucheFilterDto> deletedItems);
    }
}
