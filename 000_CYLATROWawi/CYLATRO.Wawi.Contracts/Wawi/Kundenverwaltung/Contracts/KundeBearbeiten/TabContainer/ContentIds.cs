namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.TabContainer
{
    /// <summary>
    /// Ids of the customer editor's tabs.
    /// </summary>
    public static class ContentIds
    {
        public static string Abrechung => "Abrechnung";
    }
}
