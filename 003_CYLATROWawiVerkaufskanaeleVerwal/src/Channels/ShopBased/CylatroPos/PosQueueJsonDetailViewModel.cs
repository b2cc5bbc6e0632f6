/*
 * Holds the JSON text shown in the detail dialog and the command that copies it.
 */
using CYLATRO.Mvvm.ViewModels;
using System.Windows.Input;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;

public class PosQueueJsonDetailViewModel : DeprecatedViewModelBase
{
    public string? Json { get; set; }

    public ICommand CopyJsonCommand { get; internal set; }
}
