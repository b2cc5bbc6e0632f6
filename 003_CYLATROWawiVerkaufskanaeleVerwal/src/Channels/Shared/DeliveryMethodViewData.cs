namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    #region Using Directives

    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

    #endregion

    /// <summary>
    /// Represents wawi delivery methods
    /// </summary>
    public sealed class DeliveryMethodViewData : KeyNameViewData<VersandartKey>
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        internal DeliveryMethodViewData(VersandartDto dto) : base(dto?.Key, dto?.Bezeichnung)
        {
            // Keeps the DTO so IsAmazonPrime can read it. A null dto gives a null key and name,
            // and the base constructor then rejects the null name.
            VersandartDto = dto;
        }

        /// <summary>
        /// Used for placeholder entries without a DTO, such as the empty filter. IsAmazonPrime is
        /// then always false.
        /// </summary>
        internal DeliveryMethodViewData(VersandartKey key, string name) : base(key, name)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the <see cref="VersandartDto"/> is an AmazonPrime delivery method
        /// </summary>
        public bool IsAmazonPrime => VersandartDto?.IstAmazonPrime ?? false;

        /// <summary>
        /// Gets the wawi  <see cref="VersandartDto"/> underlying the view data.
        /// </summary>
        public VersandartDto VersandartDto { get; }

        #endregion
    }
}
