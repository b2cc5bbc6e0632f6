/*
 * Carries one print setting that links a shipping method to a printer for a given computer name
 * and user, with the page scaling held as a plain integer.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Druckerverwaltung
{
    /// <summary>
    /// A regular DTO object
    /// </summary>
    public sealed class AmazonVersandartDruckEinstellungenDto
    {
        public AmazonVersandartDruckEinstellungenKey AmazonVersandartDruckEinstellungenKey { get; set; }
        public VersandartKey VersandartKey { get; set; }
        public string Rechnername { get; set; }
        public string VersandartName { get; set; }
        public BenutzerKey BenutzerKey { get; set; }
        public DruckerKey DruckerKey { get; set; }
        public int PageScaling { get; set; }
    }
}
