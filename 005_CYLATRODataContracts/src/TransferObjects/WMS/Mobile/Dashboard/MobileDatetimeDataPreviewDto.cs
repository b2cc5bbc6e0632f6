/*
 * Pairs one DateTime with a Title string for a preview entry.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard
{
    public class MobileDatetimeDataPreviewDto
    {
        public DateTime Date { get; set; }

        public string Title { get; set; }
    }
}
