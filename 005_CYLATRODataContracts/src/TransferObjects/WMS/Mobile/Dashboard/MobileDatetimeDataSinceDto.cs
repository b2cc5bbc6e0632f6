/*
 * Same shape as MobileDatetimeDataDto: one DateTime plus an integer item count.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard
{
    public class MobileDatetimeDataSinceDto
    {
        public DateTime Date { get; set; }

        public int NumberOfItems { get; set; }
    }
}
