using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Druckerverwaltung
{
    /// <summary>
    /// A regular DTO object
    /// </summary>
    public sealed class DruckerDto
    {
        /// <summary>
        /// Printer as a key and display name.
        /// </summary>
        public DruckerKey DruckerKey { get; set; }
        public string Name { get; set; }
    }
}
