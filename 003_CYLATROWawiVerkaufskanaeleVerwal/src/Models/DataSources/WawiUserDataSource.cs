/*
 * Lists the users available to the connected mandant as key-name pairs sorted by name, with a
 * fixed empty entry; this class keeps no cache of its own, so each fetch asks the gateway again.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.UserManagement.Contracts.Repository;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

internal sealed class WawiUserDataSource : BasisDatenDataSource<KeyNameViewData<BenutzerKey>>
{
    #region Private readonly fields
    private readonly IBenutzerDataGateway _benutzerDataGateway;
    private readonly IUserAccountService _userAccountService;
    #endregion

    #region Private internal ctor's
    internal WawiUserDataSource(IBenutzerDataGateway benutzerDataGateway, IUserAccountService userAccountService)
    {
        benutzerDataGateway.ArgumentNotNull(nameof(benutzerDataGateway));
        userAccountService.ArgumentNotNull(nameof(userAccountService));

        _benutzerDataGateway = benutzerDataGateway;
        _userAccountService = userAccountService;
    }
    #endregion

    #region Private methods
    protected override IEnumerable<KeyNameViewData<BenutzerKey>> OnFetchData()
    {
        // The mandant key is read from the account service on every fetch, so the list follows the
        // mandant connected at that moment.
        return _benutzerDataGateway.GetAvailableBenutzer(_userAccountService.ConnectedMandantKey)
                                   .Select(user => new KeyNameViewData<BenutzerKey>(user.BenutzerKey,
                                                                                    user.BenutzerName))
                                   .OrderBy(viewData => viewData.Name);
    }
    #endregion

    #region Internal properties
    /// <summary>
    /// Returns the shared EmptyViewData.EmptyWawiUser entry, so every instance exposes the same
    /// empty item.
    /// </summary>
    public override KeyNameViewData<BenutzerKey> EmptyItem => EmptyViewData.EmptyWawiUser;
    public override bool IsSingleton => true;
    #endregion
}
