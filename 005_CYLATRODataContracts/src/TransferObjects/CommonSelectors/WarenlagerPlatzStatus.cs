namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    using System.ComponentModel;

    /// <summary>
    /// Status eines Warenlagerplatzes bzw Position
    /// </summary>
    public enum WarenlagerPlatzStatus
    {
        /// <summary>
        /// Der Platz ist aktiv und verfugbar
        /// </summary>
        [Description("Der Platz ist aktiv und verfügbar")]
        Aktiv,

        /// <summary>
        /// Der Platz ist gesperrt
        /// </summary>
        [Description("Der Platz ist gesperrt")]
        Gesperrt,

        /// <summary>
        /// Der Platz ist für eine Inventur vorgehen und kann nicht verwendet werden
        /// </summary>
        [Description("Der Platz ist für eine Inventur vorgehen und kann nicht verwendet werden")]
        InventurGesperrt,

        /// <summary>
        /// Der Platz ist deaktiv und wird nicht mehr verwendet
        /// </summary>
        [Description("Der Platz ist deaktiv und wird nicht mehr verwendet")]
        Inaktiv,

        /// <summary>
        /// Der Platz wurdee geloescht und wir nur noch für die Artikelhistorie verwendet.
        /// </summary>
        [Description("Der Platz wurdee geloescht und wir nur noch für die Artikelhistorie verwendet.")]
        Geloescht
    }
}
