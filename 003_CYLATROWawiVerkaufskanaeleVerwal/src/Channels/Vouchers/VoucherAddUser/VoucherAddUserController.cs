/*
 * Content controller of the add-user dialog: it fills the view model's list and reads back the
 * selection and the password for the dialog controller.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;

internal class VoucherAddUserController : WawiContentControllerBase<VoucherAddUserViewModel>
{
    #region Constructors

    public VoucherAddUserController()
    {
        ViewModel = new VoucherAddUserViewModel();
    }

    #endregion

    #region Methods

    public void SetBenutzerList(IList<IBenutzer> benutzerList)
    {
        // Only entries whose IstBerechtigt is false are offered, and ToList gives the view model a
        // fixed list taken at call time.
        ViewModel.BenutzerViewModels = benutzerList
            .Where(item => item.IstBerechtigt == false)
            .Select(item => new BenutzerViewModel(item))
            .ToList();
    }

    public BenutzerViewModel? GetSelectedBenutzer()
    {
        return ViewModel.SelectedBenutzer;
    }

    public string? GetPasswort()
    {
        return ViewModel.Passwort;
    }

    #endregion
}
