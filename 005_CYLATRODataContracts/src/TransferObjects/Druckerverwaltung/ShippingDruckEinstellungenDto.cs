/*
 * Carries a print setting per service-provider name, computer name and user; unlike the other
 * print settings, it names the printer by string and keeps scaling and orientation as plain
 * integers.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Druckerverwaltung
{
    /// <summary>
    /// A regular DTO object
    /// </summary>
    public sealed class ShippingDruckEinstellungenDto
    {
        public ShippingDruckEinstellungenKey ShippingDruckEinstellungenKey { get; set; }
        public string ServiceProvidername { get; set; }
        public string Rechnername { get; set; }
        public BenutzerKey BenutzerKey { get; set; }
        public string DruckerName { get; set; }
        public int PageScaling { get; set; }
        public int Orientation { get; set; }
        public string DokumentDruckTyp { get; set; }
    }
}
