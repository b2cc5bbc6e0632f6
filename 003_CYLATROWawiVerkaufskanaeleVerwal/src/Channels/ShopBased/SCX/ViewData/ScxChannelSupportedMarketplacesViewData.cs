/*
 * Holds one supported marketplace's ISO code and name for display; the constructor writes the
 * fields directly while later changes go through SetField.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData
{
    using System.ComponentModel.DataAnnotations;
    using CYLATRO.Data.Contracts.Annotations;

    internal class ScxChannelSupportedMarketplacesViewData : VerwaltungViewModelBase
    {
        private string _marketplaceName;

        private string _marketplaceIso;

        /// <summary>
        /// Neither argument is checked, so null values are stored as given.
        /// </summary>
        public ScxChannelSupportedMarketplacesViewData(string marketplaceIso, string marketplaceName)
        {
            _marketplaceIso = marketplaceIso;
            _marketplaceName = marketplaceName;
        }

        public string MarketplaceIso
        {
            get => _marketplaceIso;
            set => SetField(ref _marketplaceIso, value);
        }

        public string MarketplaceName
        {
            get => _marketplaceName;
            set => SetField(ref _marketplaceName, value);
        }
    }
}
