/*
 * Filter for storage-cost rule lookups by supplier, warehouse, bin, bin type and preview session,
 * which can also raise property change notifications.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings;

class LagerkostenRegelFilter : ILagerkostenRegelnFilter, INotifyPropertyChanged
{
    public int SelectedLieferant { get; set; }

    public int SelectedLager { get; set; }

    public string Platz { get; set; }

    public int Platztyp { get; set; }

    public string SessionId { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The property name defaults to the calling member's name through CallerMemberName.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
