using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// RückgabeObjekt der Steuerermittlung
    /// </summary>
    public interface ISteuerermittlungResult
    {
        /// <summary>
        /// Gets the Umsatzsteueridentnummer.
        /// </summary>
        /// <value>
        /// The Umsatzsteueridentnummer.
        /// </value>
        string Umsatzsteueridentnummer { get; }

        /// <summary>
        /// Gets the Steuersatz.
        /// </summary>
        /// <value>
        /// The Steuersatz.
        /// </value>
        decimal Steuersatz { get; }

        /// <summary>
        /// Gets the steuerklasse key.
        /// </summary>
        /// <value>
        /// The steuerklasse key.
        /// </value>
        SteuerklasseKey SteuerklasseKey { get; }

        /// <summary>
        /// Gets the steuerschluessel key.
        /// </summary>
        /// <value>
        /// The steuerschluessel key.
        /// </value>
        SteuerschluesselKey SteuerschluesselKey { get; }

        /// <summary>
        /// Gets the Steuerkonto.
        /// </summary>
        string Steuerkonto { get; }

        /// <summary>
        /// Gets the error titel.
        /// </summary>
        /// <value>
        /// The error titel.
        /// </value>
        string ErrorTitel { get; }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        string ErrorMessage { get; }

        /// <summary>
        /// Gets a value indicating whether this instance has error.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has error; otherwise, <c>false</c>.
        /// </value>
        bool HasError { get; }
    }
}
