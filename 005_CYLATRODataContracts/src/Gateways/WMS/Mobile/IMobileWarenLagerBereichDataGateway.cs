/*
 * Declares one lookup that lists MobileWarenLagerBereichDto items for a single Warenlager key.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerBereich;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenLagerBereichDataGateway
    {
        List<MobileWarenLagerBereichDto> GetAllLagerBereichByWarenlager(WarenlagerKey warenlagerKey);
    }
}
