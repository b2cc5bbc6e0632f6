/*
 * Lets an Amazon account editor pick five shipping methods: standard, expedited, next-day Prime,
 * second-day Prime and seller-fulfilled Prime. BuildViewModel must come first, because it stores
 * the session data that GetVersandarten and GetPrimeVersandarten read, and it seeds the view model
 * with the account's current keys. LoadDataIntoEditor then binds that view model and the account,
 * refreshes both lists and replaces any selection not found in its list with the list's first
 * entry. AcceptChanges copies the five selections back onto the account held since
 * LoadDataIntoEditor; the seller name is shown but never written back.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shipping
{
    internal sealed class ShippingController : WawiContentControllerBase<ShippingViewModel>, IAmazonAccountDetailController
    {
        #region Member

        /// <summary>
        /// Set by BuildViewModel, and its Versandarten feed both option lists, so either getter
        /// throws a null reference if it runs before BuildViewModel.
        /// </summary>
        private AmazonAccountEditorSessionData _sessionData;
        /// <summary>
        /// Bound in LoadDataIntoEditor and written by AcceptChanges, so AcceptChanges must not run
        /// before a load.
        /// </summary>
        private AmazonAccount _currentAccount;

        #endregion
        #region Functions

        /// <summary>
        /// Lists every shipping method in the session as key and name. When the session has none,
        /// it returns one placeholder entry instead, with a newly created key and a "none recorded"
        /// text. The list is therefore never empty, so the First() fallbacks in LoadDataIntoEditor
        /// always have an entry to use.
        /// </summary>
        private IEnumerable<DeliveryMethodViewData> GetVersandarten()
        {
            var result = _sessionData.Versandarten.Select(
                x => new DeliveryMethodViewData(x.Key, x.Bezeichnung)).ToList();

            if (!result.Any())
            {
                result.Add(
                    new DeliveryMethodViewData(new VersandartKey(), VerwaltungResources.Verkaufskanal_Amazon_Versand_ComboBox_KeineVersandartenErfasst));
            }

            return result;
        }

        /// <summary>
        /// Works like GetVersandarten but keeps only methods flagged IstAmazonPrime. For example,
        /// with three methods and none of them Prime, the result is the single placeholder with its
        /// own "no Prime methods" text.
        /// </summary>
        private IEnumerable<DeliveryMethodViewData> GetPrimeVersandarten()
        {
            var result = _sessionData.Versandarten
                .Where(v => v.IstAmazonPrime)
                .Select(x => new DeliveryMethodViewData(x.Key, x.Bezeichnung)).ToList();

            if (!result.Any())
            {
                result.Add(
                    new DeliveryMethodViewData(new VersandartKey(), VerwaltungResources.Verkaufskanal_Amazon_Versand_ComboBox_KeinePrimeVersandartenErfasst));
            }

            return result;
        }

        #endregion
        #region Interface Implementations

        #region IAmazonAccountDetailController

        public void LoadDataIntoEditor(AmazonAccount account, IViewModel viewModel)
        {
            ViewModel = viewModel as ShippingViewModel;
            _currentAccount = account;

            // Both sources are refreshed before the checks below, which read their current
            // contents.
            ViewModel.AvailableVersandarten.RefreshData();
            ViewModel.AvailablePrimeVersandarten.RefreshData();

            // A stored key missing from its list is reset to the list's first entry. If the
            // account's standard method is no longer in the session list, the selection falls back
            // to the first remaining method, or to the placeholder when none remain.
            if (ViewModel.AvailableVersandarten.All(i => i.Key != ViewModel.SelectedVersandartStandard))
            {
                ViewModel.SelectedVersandartStandard = ViewModel.AvailableVersandarten.First().Key;
            }

            if (ViewModel.AvailableVersandarten.All(i => i.Key != ViewModel.SelectedVersandartSchnellversand))
            {
                ViewModel.SelectedVersandartSchnellversand = ViewModel.AvailableVersandarten.First().Key;
            }

            // Both day-based Prime slots are checked against the full list, not the Prime-only
            // one.
            if (ViewModel.AvailableVersandarten.All(i => i.Key != ViewModel.SelectedVersandartNextDayPrime))
            {
                ViewModel.SelectedVersandartNextDayPrime = ViewModel.AvailableVersandarten.First().Key;
            }

            if (ViewModel.AvailableVersandarten.All(i => i.Key != ViewModel.SelectedVersandartSecondDayPrime))
            {
                ViewModel.SelectedVersandartSecondDayPrime = ViewModel.AvailableVersandarten.First().Key;
            }

            // Only the seller-fulfilled Prime slot is checked against the Prime-only list and
            // falls back to its first entry.
            if (ViewModel.AvailablePrimeVersandarten.All(i =>
                i.Key != ViewModel.SelectedVersandartSellerFulfilledPrime))
            {
                ViewModel.SelectedVersandartSellerFulfilledPrime =
                    ViewModel.AvailablePrimeVersandarten.First().Key;
            }
        }

        public IViewModel BuildViewModel(AmazonAccountEditorSessionData sessionData, AmazonAccount account)
        {
            _sessionData = sessionData;

            return new ShippingViewModel()
            {
                SellerName = account.SellerName,
                SelectedVersandartStandard = account.DefaultDelivery,
                SelectedVersandartSchnellversand = account.ExpeditedDelivery,
                SelectedVersandartNextDayPrime = account.NextDayPremiumDelivery,
                SelectedVersandartSecondDayPrime = account.SecondDayPremiumDelivery,
                SelectedVersandartSellerFulfilledPrime = account.SellerFulfilledPrimeDelivery,
                AvailableVersandarten = new ObservableDataSource<DeliveryMethodViewData>(GetVersandarten),
                AvailablePrimeVersandarten = new ObservableDataSource<DeliveryMethodViewData>(GetPrimeVersandarten)
            };
        }

        /// <summary>
        /// Overwrites all five delivery keys on the account with the current selections, including
        /// any fallback chosen while loading.
        /// </summary>
        public void AcceptChanges()
        {
            _currentAccount.DefaultDelivery = ViewModel.SelectedVersandartStandard;
            _currentAccount.ExpeditedDelivery = ViewModel.SelectedVersandartSchnellversand;
            _currentAccount.NextDayPremiumDelivery = ViewModel.SelectedVersandartNextDayPrime;
            _currentAccount.SecondDayPremiumDelivery = ViewModel.SelectedVersandartSecondDayPrime;
            _currentAccount.SellerFulfilledPrimeDelivery = ViewModel.SelectedVersandartSellerFulfilledPrime;
        }

        #endregion

        #endregion
    }
}
