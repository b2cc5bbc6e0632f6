namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for a shipping service provider.
    /// </summary>
    [DataContract(Name = "ShippingServiceProviderKeyContract")]
    [System.Serializable]
    [DebuggerDisplay("kShippingServiceProvider: {kShippingServiceProvider}")]
    public class ShippingServiceProviderKeyContract : SimpleIdentityKeyBase<ShippingServiceProviderKeyContract>
    {
        /// <summary>Initializes a new instance of the <see cref="ShippingServiceProviderKeyContract"/> class.</summary>
        public ShippingServiceProviderKeyContract()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ShippingServiceProviderKeyContract"/> class.</summary>
        /// <param name="kShippingServiceProvider">The kShippingServiceProvider.</param>
        public ShippingServiceProviderKeyContract(int kShippingServiceProvider)
            : base(kShippingServiceProvider)
        {
        }

        /// <summary>Gets the kShippingServiceProvider.</summary>
        [DataMember(Name = "kShippingServiceProvider")]
        [Key]
        public int kShippingServiceProvider
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
