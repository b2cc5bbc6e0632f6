/*
 * Holds the state of the add-client form: the entered PIN and a command that forwards to the
 * controller's OpenClientsLink.
 */
using System.Windows.Input;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;

internal class VoucherCloudAddNewClientViewModel : DeprecatedViewModelBase
{
    #region Fields

    /// <summary>
    /// Stays null until Pin is assigned; the dialog controller's GetPin returns it as is.
    /// </summary>
    private string? _pin;

    #endregion

    #region Constructors

    public VoucherCloudAddNewClientViewModel(VoucherCloudAddNewClientController controller)
    {
        OpenClientsLinkCommand = new DelegateCommand(controller.OpenClientsLink);
    }

    #endregion

    #region Properties

    public string? Pin
    {
        get => _pin;
        set => SetField(ref _pin, value);
    }

    public ICommand OpenClientsLinkCommand { get; }

    #endregion
}
