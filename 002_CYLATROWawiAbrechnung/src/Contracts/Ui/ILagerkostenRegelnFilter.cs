namespace CYLATRO.Wawi.Abrechnung.Contracts.Ui
{
    /// <summary>
    /// Selects the preview rules of one supplier, warehouse and preview session; Platz and Platztyp
    /// narrow it further when set.
    /// </summary>
    public interface ILagerkostenRegelnFilter
    {
        int SelectedLieferant { get; }

        int SelectedLager { get; }

        string Platz { get; }

        int Platztyp { get; }

        string SessionId { get; }
    }
}
