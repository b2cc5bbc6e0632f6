using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Steuer
{
    /// <summary>
    /// Steuer Sammelkonto
    /// </summary>
    public class SteuerSammelkontenVerwaltungDto
    {
        /// <inheritdoc cref="SteuerSammelkontenVerwaltungKey"/>
        public SteuerSammelkontenVerwaltungKey SteuerSammelkontenVerwaltungKey { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Sammelkonto
        /// </summary>
        public string Sammelkonto { get; set; }
    }
}
