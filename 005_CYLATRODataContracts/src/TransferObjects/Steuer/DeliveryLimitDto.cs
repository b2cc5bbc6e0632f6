using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Steuer
{
    /// <summary>
    ///     Ländereinstellungen in den Steuereinstellungen der Wawi
    /// </summary>
    public class DeliveryLimitDto
    {
        /// <summary>
        ///     Ländercode nach ISO-3166-1
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        ///     Firmenname
        /// </summary>
        public string Company { get; set; }
        /// <summary>
        ///     <inheritdoc cref="FirmaKey" />
        /// </summary>
        public FirmaKey CompanyKey { get; set; }
        /// <summary>
        ///     Lieferschwelle
        /// </summary>
        public double DeliveryLimit { get; set; }
        /// <summary>
        ///     Summe der Rechnungen in EU für das Aktuelle (Fiskal)jahr für die Firma in EUR
        /// </summary>
        public double CurrentYearEur { get; set; }
        /// <summary>
        ///     Summe der Rechnungen in EU für das Aktuelle (Fiskal)jahr für die Firma in % der Lieferschwelle
        /// </summary>
        public double CurrentYearPer { get; set; }
        /// <summary>
        ///     Summe der Rechnungen in EU für das Vorjahr für die Firma in EUR
        /// </summary>
        public double LastYearEur { get; set; }
        /// <summary>
        ///     Summe der Rechnungen in EU für das Vorjahr für die Firma in % der Lieferschwelle
        /// </summary>
        public double LastYearPer { get; set; }
    }


}
