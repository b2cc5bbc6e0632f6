/*
 * Pairs one DateTime with an integer item count.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard
{
    public class MobileDatetimeDataDto
    {
        public DateTime Date { get; set; }

        public int NumberOfItems { get; set; }
    }
}
