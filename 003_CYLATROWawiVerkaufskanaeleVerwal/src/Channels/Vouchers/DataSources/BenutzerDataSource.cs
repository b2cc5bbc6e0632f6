/*
 * Turns the BenutzerList of the current IVouchersAccount into BenutzerViewModel items, with the
 * account supplied through the function handed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources;

internal class BenutzerDataSource : SimpleAccountDataSource<IVouchersAccount, BenutzerViewModel>
{
    #region Constructors

    public BenutzerDataSource(Func<IVouchersAccount?> getAccountFunction) : base(getAccountFunction)
    {
    }

    #endregion

    #region SimpleAccountDataSource

    protected override IEnumerable<BenutzerViewModel> OnFetchData()
    {
        // One view model per entry, created lazily when the result is enumerated.
        return CurrentAccount.BenutzerList.Select(item => new BenutzerViewModel(item));
    }

    #endregion
}
