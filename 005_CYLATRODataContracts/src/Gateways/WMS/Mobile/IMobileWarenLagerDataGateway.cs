/*
 * Declares two lookups: a parameterless list of MobileUmlagerungsWarenLagerDto items, and a single
 * MobileWarenLagerDto found by key. The two use different DTO types.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenLagerDataGateway
    {
        List<MobileUmlagerungsWarenLagerDto> GetAllWarenlager();

        MobileWarenLagerDto GetWarenLagerById(WarenlagerKey warenlagerKey);
    }
}
