namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects
{
    /// <summary>
    /// Type of a customer address (dbo.tAdresse.nTyp).
    /// </summary>
    public enum AdressTyp
    {
        Standard = 1,
        Abrechnung = 2,
    }
}
