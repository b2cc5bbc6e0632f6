/*
 * Declares two members over AuftragsfarbenDatabaseDto: one reads every available entry, and the
 * other takes a whole collection to save in a single call.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung;

namespace CYLATRO.Data.Contracts.Gateways.StammdatenVerwaltung
{
    public interface IStammdatenVerwaltungDataGateway
    {
        IEnumerable<AuftragsfarbenDatabaseDto> GetAllAvailableAuftragsfarben();
        void SaveListAuftragsfarben(IEnumerable<AuftragsfarbenDatabaseDto> allAuftragsfarben);
    }
}
