using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// Ergebnis des Rückgabewerts der Steuerermittlung.
    /// </summary>
    public sealed class SteuerermittlungResult : ISteuerermittlungResult
    {
        /// <inheritdoc cref="ISteuerermittlungResult.Umsatzsteueridentnummer"/>
        public string Umsatzsteueridentnummer { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.Steuersatz"/>
        public decimal Steuersatz { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.SteuerklasseKey"/>
        public SteuerklasseKey SteuerklasseKey { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.SteuerschluesselKey"/>
        public SteuerschluesselKey SteuerschluesselKey { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.Steuerkonto"/>
        public string Steuerkonto { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.ErrorTitel"/>
        public string ErrorTitel { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.ErrorMessage"/>
        public string ErrorMessage { get; set; }

        /// <inheritdoc cref="ISteuerermittlungResult.HasError"/>
        public bool HasError => !string.IsNullOrWhiteSpace(ErrorMessage);
    }
}
