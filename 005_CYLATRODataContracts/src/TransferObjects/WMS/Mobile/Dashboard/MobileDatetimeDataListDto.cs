/*
 * Wraps a list of date and count entries together with its own NumberOfItems value.
 */
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard
{
    public class MobileDatetimeDataListDto
    {
        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        public List<MobileDatetimeDataDto> DatetimeData { get; set; }

        public int NumberOfItems { get; set; }
    }
}
