/*
 * Connects the Amazon account editor's connection view model with the stored Amazon account and
 * the account service. BuildViewModel fills a new view model from the account and the session's
 * company, marketplace and user lists. LoadDataIntoEditor then stores the account and view model
 * that AcceptChanges and AccountAuthentification work on, so it must run before either of them.
 * AcceptChanges copies the edited values back onto the account. AccountAuthentification checks the
 * current entries with the service and shows any errors in message boxes.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Keys;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Connection
{
	/// <summary>
	/// Controller-Klasse die den Eintrag zwischen View und Service jongliert
	/// </summary>
	internal class ConnectionController : WawiContentControllerBase<ConnectionViewModel>, IAmazonAccountDetailController
	{
		private readonly AmazonAccountService _amazonAccountService;
		private readonly IMessageWindowService _messageWindowService;

		private AmazonAccount _currentAccount;

		/// <summary>
        /// Controller-Klasse die den Eintrag zwischen View und Service jongliert
        /// </summary>
		/// <param name="amazonAccountService">Service welcher die DB Operationen für den Account übernimmt</param>
		public ConnectionController(AmazonAccountService amazonAccountService, IMessageWindowService messageWindowService)
		{
			_amazonAccountService = amazonAccountService;
			_messageWindowService = messageWindowService;
		}

		/// <summary>
		/// Prüft ob der User eine neue Authentifizierung beantragt hat
		/// </summary>
		/// <returns>(true) - neue Auth, (false) - keine neue Auth</returns>
		private bool ShouldUpdateAuth(AmazonAccount amazonAccount, ConnectionViewModel viewModel)
		{
			// Returns true as soon as any one of the five connection fields differs between the
			// stored account and the editor; company, user and APa changes do not count.
			return amazonAccount.CylatroToken != viewModel.CylatroToken
				|| amazonAccount.AmazonAuthToken != viewModel.AmazonAuthToken
				|| amazonAccount.SellerName != viewModel.SellerName
				|| amazonAccount.SellerId != viewModel.SellerId
				|| amazonAccount.SelectedMarketplace != viewModel.SelectedMarketplace;
		}

		/// <inheritdoc />
		public void LoadDataIntoEditor(AmazonAccount account, IViewModel viewModel)
		{
			_currentAccount = account;
			// The cast yields null for any view model that is not a ConnectionViewModel.
			ViewModel = viewModel as ConnectionViewModel;
		}

		/// <inheritdoc />
		public IViewModel BuildViewModel(AmazonAccountEditorSessionData sessionData, AmazonAccount account)
		{
			// The command set receives this controller, so the authentication command can call
			// back into AccountAuthentification.
			var viewModel = new ConnectionViewModel(new ConnectionCommandSet(this))
			{
				CylatroToken = account.CylatroToken,
				AmazonAuthToken = account.AmazonAuthToken,
				SellerName = account.SellerName,
				SellerId = account.SellerId,
				UseApa = account.UseApa,
				SelectedMarketplace = account.SelectedMarketplace,
				SelectedUser = account.SelectedUser,
				SelectedCompany = account.SelectedCompany,
				CylatroAuthToken = account.CylatroAuthToken
			};

			viewModel.AvailableCompanies = new CYLATRO.Mvvm.DataSource.ObservableDataSource<KeyNameViewData<FirmaKey>>(sessionData.AvailableFirmen.Select(company =>
			{
				return new KeyNameViewData<FirmaKey>(company.Key, company.Name);
			}));

			viewModel.AvailableMarketplaces = new CYLATRO.Mvvm.DataSource.ObservableDataSource<KeyNameViewData<PlattformKey>>(sessionData.AvailablePlattformen.Select(plattform =>
			{
				return new KeyNameViewData<PlattformKey>(plattform.PlattformKey, plattform.Bezeichnung);
			}));

			// The first entry, keyed BenutzerKey(0), is labelled with the resource text for the
			// logged-in user. The session users are appended after it, so for two session users
			// the list holds three entries.
			var userList = new List<KeyNameViewData<BenutzerKey>>()
			{
				new KeyNameViewData<BenutzerKey>(new Data.Contracts.Keys.BenutzerKey(0),
					VerwaltungResources.Verkaufskanal_Amazon_Verbindung_Benutzer_AngemeldeterBenutzer)
			};
			userList.AddRange(sessionData.AvailableUsers.Select(user =>
			{
				return new KeyNameViewData<BenutzerKey>(user.BenutzerKey, user.BenutzerName);
			}));

			viewModel.AvailableUsers = new CYLATRO.Mvvm.DataSource.ObservableDataSource<KeyNameViewData<BenutzerKey>>(userList);

			return viewModel;
		}

		/// <inheritdoc />
		public void AcceptChanges()
		{
			// This must be computed before the copy below, because once the values are copied the
			// account and the editor are equal and the check would always be false.
			var neueAuth = ShouldUpdateAuth(_currentAccount, ViewModel);

			_currentAccount.CylatroToken = ViewModel.CylatroToken;
			_currentAccount.AmazonAuthToken = ViewModel.AmazonAuthToken;
			_currentAccount.SellerName = ViewModel.SellerName;
			_currentAccount.SellerId = ViewModel.SellerId;
			_currentAccount.MarketplaceId = ViewModel.MarketplaceId;
			// Re-authentication is also flagged when the account's user key is null or new, even
			// if no connection field changed.
			_currentAccount.UpdateAuthentification = neueAuth || _currentAccount.AmazonUserKey.IsNullOrNew();
			_currentAccount.UseApa = ViewModel.UseApa;
			_currentAccount.SelectedMarketplace = ViewModel.SelectedMarketplace;
			_currentAccount.SelectedUser = ViewModel.SelectedUser;
			_currentAccount.SelectedCompany = ViewModel.SelectedCompany;
			_currentAccount.MarketplaceId = ViewModel.MarketplaceId;
			_currentAccount.CylatroAuthToken = ViewModel.CylatroAuthToken;
		}

		public void AccountAuthentification()
		{
			
			// Authenticates with the editor's current values rather than the stored account, so
			// unsaved edits are checked too.
			var accAuthResult = _amazonAccountService.Authentificate(ViewModel);
			var authErrors = accAuthResult.Errors.ToList();
			// If the service reports no errors, nothing is shown.
			if (authErrors.Any())
			{
				// Every service message is wrapped with weight Error.
				var errors = new List<AccountValidationError>(authErrors.Select(err => new AccountValidationError() { Message = err, Weight = ValidationWeight.Error }));

				foreach (var error in errors)
				{
					var weight = error.Weight;
					// Each error opens its own OK dialog. With weight Error, the caption is the
					// save-error text and the icon is Error.
					_messageWindowService.ShowMessage(error.Message,
						weight == ValidationWeight.Information
							? VerwaltungResources.Validierung_Information
							: VerwaltungResources.Validierung_FehlerBeimSpeicher,
						MessageBoxButton.OK,
						weight == ValidationWeight.Error
							? MessageBoxIcon.Error
							: weight == ValidationWeight.Warning
								? MessageBoxIcon.Warning
								: MessageBoxIcon.Information
					);
				}
			}
		}
	}
}
