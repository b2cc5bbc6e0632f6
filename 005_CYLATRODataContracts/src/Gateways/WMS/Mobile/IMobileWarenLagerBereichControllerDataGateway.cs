/*
 * Declares a single query that lists every MobileWarenLagerBereichDto belonging to one
 * WarenlagerKey.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerBereich;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenLagerBereichControllerDataGateway
    {
        List<MobileWarenLagerBereichDto> GetAllLagerBereichByWarenlager(WarenlagerKey warenlagerKey);
    }
}
