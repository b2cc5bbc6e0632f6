namespace CYLATRO.Data.Contracts.TransferObjects.SCX
{

    /// <summary>
    /// Gibt an, für welches System der Produktname gesetzt werden soll.
    /// </summary>
    public enum ScxProductnameOptionsType
    {
        /// <summary>
        /// Setzt den Produktnamen für die Wawi
        /// </summary>
        Wawi = 1,
        /// <summary>
        /// Setzt den Produktnamen für die Vertriebsplattform(MP)
        /// </summary>
        Marketplace = 2
    }

}
