namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// Type of an order address (tAuftragAdresse.nTyp).
    /// </summary>
    public enum AuftragAdresse : byte
    {
        Lieferadresse = 0,
        Rechnungsadresse = 1,
        GelieferteAdresse = 2,
    }
}
