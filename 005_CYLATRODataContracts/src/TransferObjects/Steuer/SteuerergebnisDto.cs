namespace CYLATRO.Data.Contracts.TransferObjects.Steuer
{
    /// <summary>
    /// Das Ergebnis einer Steuerermittlung
    /// </summary>
    public class SteuerergebnisDto
    {
        /// <summary>
        /// Der zu verwendende Steuersatz
        /// </summary>
        public double Steuersatz { get; set; }

        /// <summary>
        /// Die Umsatzsteuer-Identifikationsnummer
        /// </summary>
        public string Umsatzsteueridentnummer { get; set; }

        /// <summary>
        /// Die Kontonummer des zu verwendenden Buchungskontos
        /// </summary>
        public int Buchungskonto { get; set; }

        /// <summary>
        /// Die Kontonummer des zu verwendenden Kontos für Skontoeinträge
        /// </summary>
        public int SkontoBuchungskonto { get; set; }
    }
}
