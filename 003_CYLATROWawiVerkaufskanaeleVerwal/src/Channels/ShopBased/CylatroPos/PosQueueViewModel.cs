/*
 * Holds the queue screen's filter state and list view model. Shop, SubShop, FailedStep and
 * FilterString write straight into the single SearchSettings instance that the controller passes
 * to the data service. Each actual change raises UpdateQueue, so the controller reloads the list.
 * The combobox lists only supply the choices and trigger no reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Sync.Core.Services.WawiServices;
using PosQueueItemViewModel = CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.PosQueueItemViewModel;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    public class PosQueueViewModel : DeprecatedViewModelBase
    {
        private          bool                  _showLoadingDecorator;
        private          IList<PosComboboxViewModel>? _shops;
        private          IList<PosComboboxViewModel>? _subShops;
        private          IList<PosComboboxViewModel>? _failedSteps;

        /// <summary>
        /// Created once in the constructor, so every refresh reads the same instance.
        /// </summary>
        public PosQueueSearchSettings SearchSettings { get; }

        public event EventHandler? UpdateQueue;

        /// <summary>
        /// The controller assigns these commands after construction; until then they are null.
        /// </summary>
        public ICommand? ResetCountCommand { get; internal set; }
        public ICommand? ShowJsonCommand { get; internal set; }
        public ICommand? OpenOrderCommand { get; internal set; }

        /// <summary>
        /// The list view's own model, handed in by PosQueueController from its list view
        /// controller.
        /// </summary>
        public IListViewModel<PosQueueItemViewModel> ViewModel { get; }

        public PosQueueViewModel(IListViewModel<PosQueueItemViewModel> listViewModel)
        {
            ViewModel = listViewModel;
            SearchSettings = new PosQueueSearchSettings { FilterString = string.Empty };
        }

        public bool ShowLoadingDecorator
        {
            get => _showLoadingDecorator;
            set => SetField(ref _showLoadingDecorator, value);
        }

        public string FilterString
        {
            get => SearchSettings.FilterString;
            set
            {
                // The comparison ignores case, so changing 'abc' to 'ABC' neither stores the new
                // text nor reloads the list. A null stored value never matches, and a null input
                // is stored as an empty string.
                if (SearchSettings.FilterString?.Equals(value, StringComparison.InvariantCultureIgnoreCase) ?? false)
                    return;
                SearchSettings.FilterString = value ?? string.Empty;
                RaisePropertyChanged(nameof(FilterString));
                RaiseUpdateQueue();
            }
        }

        public IList<PosComboboxViewModel>? Shops
        {
            get => _shops;
            set => SetField(ref _shops, value);
        }

        public IList<PosComboboxViewModel>? SubShops
        {
            get => _subShops;
            set => SetField(ref _subShops, value);
        }

        public IList<PosComboboxViewModel>? FailedSteps
        {
            get => _failedSteps;
            set => SetField(ref _failedSteps, value);
        }

        public int Shop
        {
            get => SearchSettings.ShopId;
            set
            {
                // Choosing the current id again returns early without a reload; SubShop and
                // FailedStep follow the same rule.
                if (SearchSettings.ShopId == value) return;
                SearchSettings.ShopId = value;
                RaisePropertyChanged(nameof(Shop));
                RaiseUpdateQueue();
            }
        }

        public int SubShop
        {
            get => SearchSettings.SubShopId;
            set
            {
                if (SearchSettings.SubShopId == value) return;
                SearchSettings.SubShopId = value;
                RaisePropertyChanged(nameof(SubShop));
                RaiseUpdateQueue();
            }
        }

        public int FailedStep
        {
            get => SearchSettings.FailedStep;
            set
            {
                if (SearchSettings.FailedStep == value) return;
                SearchSettings.FailedStep = value;
                RaisePropertyChanged(nameof(FailedStep));
                RaiseUpdateQueue();
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached; PosQueueController subscribes in its
        /// constructor.
        /// </summary>
        private void RaiseUpdateQueue()
        {
            UpdateQueue?.Invoke(this, EventArgs.Empty);
        }
    }
}
