/*
 * Contract for a controller that handles the accounts of one distribution type. It lists account
 * view models, adds and deletes accounts by key, validates pending changes into an
 * AccountValidation and saves them. Each add and delete call has a matching Can query.
 */
using System.Collections.Generic;
using CYLATRO.Infrastructure.Shared;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels
{
	internal interface IVerwaltungAccountController : IContentController<IVerwaltungAccountViewModel>, IRequestHeaderUpdate
	{
		CYLATRO.Data.Contracts.TransferObjects.Distribution.DistributionType DistributionType { get; }
		IReadOnlyList<IVerwaltungAccountViewModel> GetAccounts();
		void SetViewModel(IVerwaltungAccountViewModel viewModel);
		AccountValidation ValidateChanges();
		void SaveChanges();
		bool CanAddNewAccount();
		IVerwaltungAccountViewModel AddNewAccount(string neuesKontoText);
		bool CanDeleteAccount(DistributionAccountKey distributionAccountKey);
		bool DeleteAccount(DistributionAccountKey distributionAccountKey);
	}

	/// <summary>
	/// Adds CancelChanges, so callers that must discard edits can ask for this narrower interface
	/// instead of the base one.
	/// </summary>
	internal interface IVerwaltungAccountControllerCancellable : IVerwaltungAccountController
	{
		void CancelChanges();
	}
}
