/*
 * Pairs a best-before date and a batch with the quantity available for them.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel
{
    public class MobileMhdChargeDto
    {
        public DateTime Mhd { get; set; }
        public string Charge { get; set; }
        public double AnzahlVerfuegbar { get; set; }
    }
}
