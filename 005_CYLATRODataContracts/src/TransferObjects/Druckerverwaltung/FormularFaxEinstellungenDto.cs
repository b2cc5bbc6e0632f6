/*
 * Carries a form's fax setting for one computer name and user; the fax target is stored as a
 * printer key rather than as a separate key type.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Druckerverwaltung
{
    /// <summary>
    /// A regular DTO object
    /// </summary>
    public sealed class FormularFaxEinstellungenDto
    {
        public FormularFaxEinstellungKey FormularFaxEinstellungenKey { get; set; }
        public FormularKey Formular { get; set; }
        public string Formularname { get; set; }
        public string Rechnername { get; set; }
        public BenutzerKey BenutzerKey { get; set; }
        public DruckerKey Fax { get; set; }
    }
}
