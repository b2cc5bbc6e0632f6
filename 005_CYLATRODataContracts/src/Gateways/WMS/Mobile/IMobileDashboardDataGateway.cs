using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    /// <summary>
    /// Counts and lists behind the mobile dashboard. Time-based figures take an interval count and
    /// a step unit, so an interval of 7 with day steps spans seven days.
    /// </summary>
    public interface IMobileDashboardDataGateway
    {
        /// <summary>
        /// Get Picklisten info
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        List<MobileCategoryDataDto<MobilePicklistenStatus>> GetPicklistenAnzahl(WarenlagerKey warenlagerKey);

        /// <summary>
        /// Get info about pakete
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="interval"></param>
        /// <param name="steps"></param>
        /// <returns></returns>
        MobileDatetimeDataListDto GetPaketeAnzahl(WarenlagerKey warenlagerKey, int interval, MobileTimeInterval steps);

        /// <summary>
        /// Get list of pakete
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="interval"></param>
        /// <param name="steps"></param>
        /// <param name="start">skip records</param>
        /// <param name="length">limit! max results</param>
        /// <returns></returns>
        List<MobileDatetimeDataPreviewDto> GetPaketeList(WarenlagerKey warenlagerKey, int interval, MobileTimeInterval steps, int start, int length);

        /// <summary>
        /// Get Versandboxen info
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        List<MobileCategoryDataDto<MobileBoxPlatzAllInfoDto.BoxPlatzStatus>> GetVersandboxenAnzahl(WarenlagerKey warenlagerKey);

        /// <summary>
        /// Get Pickwagen info
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        List<MobileCategoryDataDto<MobileKommissionierwagenStatus>> GetPickwagenAnzahl(WarenlagerKey warenlagerKey);

        /// <summary>
        /// Get Ungezahlt info
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="startDate"></param>
        /// <returns></returns>
        MobileDatetimeDataSinceListDto GetUngezahltAnzahl(WarenlagerKey warenlagerKey, string startDate);

        /// <summary>
        /// Get Auftrag info
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="interval"></param>
        /// <param name="steps"></param>
        /// <returns></returns>
        MobileDatetimeDataListDto GetAuftragAnzahl(WarenlagerKey warenlagerKey, int interval, MobileTimeInterval steps);

        /// <summary>
        /// Get list of auftrag
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="interval"></param>
        /// <param name="steps"></param>
        /// <param name="start">skip records</param>
        /// <param name="length">limit! max results</param>
        /// <returns></returns>
        List<MobileDatetimeDataPreviewDto> GetAuftragList(WarenlagerKey warenlagerKey, int interval, MobileTimeInterval steps, int start, int length);
    }
}
