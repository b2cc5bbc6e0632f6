using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// Parameter für die Ermittlung der Versandarten pro Vorgang
    /// </summary>
    public sealed class VersandartParameter
    {
        /// <summary>
        /// Identifiziert die gewünschte Versandart, für welche die Rückgabe erfolgt.
        /// </summary>
        public VersandartKey VersandartKey { get; set; }

        /// <summary>
        /// Gibt an, welche Steuereinstellung angewendet werden soll.
        /// Dies kann Brutto-, Netto- oder Steuerfrei sein.
        /// </summary>
        public Steuertyp Steuereinstellung { get; set; }

        /// <summary>
        /// Gibt die anzuwendende Steuersonderbehandlung an.
        /// </summary>
        public Steuersonderbehandlung Steuersonderbehandlung { get; set; }

        /// <summary>
        /// Die Parameter für eine Steuerermittlung.
        /// </summary>
        public ISteuerermittlungParameter SteuerermittlungParameter { get; set; }

        /// <summary>
        /// Diese ist die Steuergruppe mit der höchsten Warenkorbsumme brutto. 
        /// Wenn man sich entscheiden will die Versandkosten mit einer bestimmten
        /// Steuergruppe anzuziehen, wäre dies die richtige.(Sofern andere Kriterien nicht dagegen sprechen)
        /// </summary>
        public SteuergruppeDto GruppeHoechsterBruttoWert { get; set; }

        /// <summary>
        /// Diese ist die Steuergruppe mit der höchsten MwSt im Warenkorb.
        /// Wenn man sich entscheiden will die Versandkosten mit einer bestimmten
        /// Steuergruppe anzuziehen, wäre dies die richtige.(Sofern andere Kriterien nicht dagegen sprechen)
        /// </summary>
        public SteuergruppeDto GruppeHoechsteMwSt { get; set; }
    }
}
