/*
 * Carries a form's print setting for one computer name and user, holding two printer keys and two
 * integer copy counts alongside the form key and form name.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Druckerverwaltung
{
    /// <summary>
    /// A regular DTO object
    /// </summary>
    public sealed class FormularDruckEinstellungenDto
    {
        public FormularDruckEinstellungenKey FormularDruckEinstellungenKey { get; set; }
        public FormularKey Formular { get; set; }
        public string Formularname { get; set; }
        public string Rechnername { get; set; }
        public BenutzerKey BenutzerKey { get; set; }
        public DruckerKey Drucker1 { get; set; }
        public DruckerKey Drucker2 { get; set; }
        public int Kopien1 { get; set; }
        public int Kopien2 { get; set; }
    }
}
