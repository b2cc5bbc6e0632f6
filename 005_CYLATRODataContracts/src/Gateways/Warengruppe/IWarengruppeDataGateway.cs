/*
 * Declares the data-access contract for Warengruppe records: read by a list of keys or all at
 * once, and batch update, delete and insert of WarengruppeDto collections.
 */
namespace CYLATRO.Data.Contracts.Gateways.Warengruppe
{
    using System.Collections.Generic;
    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Data.Contracts.TransferObjects.WarengruppenVerwaltung;

    public interface IWarengruppeDataGateway
    {
        List<WarengruppeDto> GetById(List<WarengruppeKey> warengruppenIds);
        List<WarengruppeDto> GetAll();

        /// <summary>
        /// Update and insert hand back DTOs, while delete returns nothing.
        /// </summary>
        IEnumerable<WarengruppeDto> UpdateWarengruppen(IEnumerable<WarengruppeDto> warengruppen);

        void DeleteWarengruppen(IEnumerable<WarengruppeDto> warengruppen);

        IEnumerable<WarengruppeDto> InsertWarengruppen(IEnumerable<WarengruppeDto> warengruppen);
    }
}
