/*
 * Declares box lookups scoped to a WarenlagerKey: one fetches a single box by its BoxPlatzKey, and
 * the other lists boxes holding a given ArtikelKey.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileBoxPlatzControllerDataGateway
    {
        MobileBoxPlatzDto GetBoxById(WarenlagerKey warenlagerKey, BoxPlatzKey boxPlatzKey);
        List<MobileBoxPlatzArtikelDto> GetAllBoxenMitArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey);
    }
}
