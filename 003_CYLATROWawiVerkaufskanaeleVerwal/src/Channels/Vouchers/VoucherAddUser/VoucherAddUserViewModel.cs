/*
 * Holds the add-user form state: the offered Benutzer view models, the chosen one and the
 * password, all read back by the content controller.
 */
using System.Collections.Generic;
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;

internal class VoucherAddUserViewModel : DeprecatedViewModelBase
{
    #region Fields

    private BenutzerViewModel? _selectedBenutzer;
    private string? _passwort;
    /// <summary>
    /// Null until the controller's SetBenutzerList assigns a list, despite the non-nullable type;
    /// default! only suppresses the nullable warning.
    /// </summary>
    private IList<BenutzerViewModel> _benutzerViewModels = default!;

    #endregion

    #region Properties

    public IList<BenutzerViewModel> BenutzerViewModels
    {
        get => _benutzerViewModels;
        set => SetField(ref _benutzerViewModels, value);
    }

    public BenutzerViewModel? SelectedBenutzer
    {
        get => _selectedBenutzer;
        set => SetField(ref _selectedBenutzer, value);
    }

    public string? Passwort
    {
        get => _passwort;
        set => SetField(ref _passwort, value);
    }

    #endregion
}
