using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    #region Using Directives

    using CYLATRO.Data.Contracts.Keys;

    using Properties;

    #endregion

    /// <summary>
    /// Represents empty view data
    /// </summary>
    internal static class EmptyViewData
    {
        #region Properties

        /// <summary>
        /// Gets the wawi category fallback
        /// </summary>
        public static CategoryViewModel EmptyCategory { get; } =
            new(new KategorieKey(0), VerkaufswegeResources.EmptyViewData_EmptyCategory);

        /// <summary>
        /// Gets the empty company filter
        /// </summary>
        public static KeyNameViewData<FirmaKey> EmptyCompany { get; } =
            new(null, VerkaufswegeResources.EmptyViewData_EmptyCompany);

        /// <summary>
        /// Gets the empty customer group filter
        /// </summary>
        public static KeyNameViewData<KundenGruppeKey> EmptyCustomerGroup { get; } =
            new(null, VerkaufswegeResources.EmptyViewData_EmptyCustomerGroup);

        /// <summary>
        /// Gets the empty delivery country filter
        /// </summary>
        public static KeyNameViewData<string> EmptyDeliveryCountry { get; } =
            new(string.Empty, VerkaufswegeResources.EmptyViewData_EmptyDeliveryCountry);

        /// <summary>
        /// Gets the empty delivery method filter
        /// </summary>
        public static DeliveryMethodViewData EmptyDeliveryMethod { get; } = new(VersandartKey.EmptyKey,
            VerkaufswegeResources.EmptyViewData_EmptyDeliveryMethod);

        /// <summary>
        /// Gets the empty shippin rule filter
        /// </summary>
        public static ShippinRuleViewData EmptyShippinRuleViewData { get; } =
            new(null,
                VerkaufswegeResources.EmptyViewData_EmptyShippinRule);

        /// <summary>
        /// Gets a language fallback
        /// </summary>
        public static KeyNameViewData<SpracheKey> EmptyLanguage { get; } =
            new(new SpracheKey(0), VerkaufswegeResources.EmptyViewData_EmptyLanguage);

        /// <summary>
        /// Gets a payment method fallback
        /// </summary>
        public static KeyNameViewData<ZahlungsartKey> EmptyPaymentMethod { get; } =
            new(null, VerkaufswegeResources.EmptyViewData_EmptyPaymentMethod);

        /// <summary>
        /// Gets an wawi user fallback
        /// </summary>
        public static KeyNameViewData<CYLATRO.Data.Contracts.Keys.BenutzerKey> EmptyWawiUser { get; } =
            new(new CYLATRO.Data.Contracts.Keys.BenutzerKey(0), VerkaufswegeResources.EmptyViewData_EmptyWawiUser);

        /// <summary>
        /// Gets a voucher article fallback
        /// </summary>
        public static KeyNameViewData<ArtikelKey> EmptyArtikelGutschein { get; } =
            new(null, VerkaufswegeResources.EmptyViewData_EmptyArtikelGutschein);

        #endregion
    }
}
