using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// Steuergruppe
    /// </summary>
    public sealed class SteuergruppeDto
    {
        /// <summary>
        /// MwSt Prozent
        /// </summary>
        public decimal MwSt { get; set; }

        /// <summary>
        /// Bruttobetrag
        /// </summary>
        public decimal BruttoSumme { get; set; }

        /// <summary>
        /// Schlüssel des Steuersatzes
        /// </summary>
        public SteuerklasseKey SteuerklasseKey { get; set; }

        /// <summary>
        /// Schlüssel des Steuerschlüssel
        /// </summary>
        public SteuerschluesselKey SteuerschluesselKey { get; set; }
    }
}
