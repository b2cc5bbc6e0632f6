namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.TabContainer
{
    /// <summary>
    /// A tab of the customer editor.
    /// </summary>
    public interface ITabContentViewModel
    {
        string DisplayTitle { get; }

        string ContentId { get; }

        string TargetName { get; set; }

        bool IsVisible { get; set; }

        bool IsEnabled { get; set; }
    }
}
