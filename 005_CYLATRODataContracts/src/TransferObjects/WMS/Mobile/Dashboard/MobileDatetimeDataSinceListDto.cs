/*
 * Wraps a list of MobileDatetimeDataSinceDto entries together with its own NumberOfItems value.
 */
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard
{
    public class MobileDatetimeDataSinceListDto
    {
        public List<MobileDatetimeDataSinceDto> DatetimeData { get; set; }

        public int NumberOfItems { get; set; }
    }
}
