/*
 * Base contract for an account management controller of one distribution type. It reports the
 * channel name, whether the channel is active and whether it uses multiple shops. It checks and
 * performs the adding and deleting of accounts, exposes the account data source, and detects and
 * validates pending changes.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Shared;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

public interface IVerwaltungAccountControllerBase: IContentController
{
    #region [  Public Events  ]

    /// <summary>
    /// A pair of events that a host can handle to switch a busy state on and off.
    /// </summary>
    event EventHandler RequestBusyTrue;
    event EventHandler RequestBusyFalse;

    #endregion

    #region [  Public Properties  ]

    bool AccountUseMultiShop
    {
        get;
    }

    string ChannelName
    {
        get;
    }

    DistributionType DistributionType
    {
        get;
    }

    bool IstAktiv
    {
        get;
    }

    #endregion

    #region [  Public Methods  ]

    /// <summary>
    /// Each Can method pairs with the action that follows it, so callers can check before adding or
    /// deleting an account.
    /// </summary>
    bool CanAddNewAccount();
    void AddNewAccount(string neuesKontoText);
    bool CanDeleteAccount(DistributionAccountKey distributionAccountKey);
    void DeleteAccount(DistributionAccountKey distributionAccountKey);
    IAccountChannelDataSource GetAccountChannelDataSource();
    bool HasAnyChanges();
    IEnumerable<IValidationResult> ValidateChanges();
    void OnDeselectAccount();
    void OnStartup();

    #endregion
}
