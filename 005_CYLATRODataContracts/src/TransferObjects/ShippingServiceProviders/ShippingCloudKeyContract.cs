namespace CYLATRO.Data.Contracts.TransferObjects.ShippingServiceProviders
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using CYLATRO.Data.Contracts.Keys;

    /// <summary>
    /// Key for a shipping cloud.
    /// </summary>
    [DataContract(Name = "ShippingCloudKeyContract")]
    [System.Serializable]
    [DebuggerDisplay("kShippingCloud: {kShippingCloud}")]
    public class ShippingCloudKeyContract : SimpleIdentityKeyBase<ShippingCloudKeyContract>
    {
        /// <summary>Initializes a new instance of the <see cref="ShippingCloudKeyContract"/> class.</summary>
        public ShippingCloudKeyContract()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ShippingCloudKeyContract"/> class.</summary>
        /// <param name="kShippingCloud">The kShippingCloud.</param>
        public ShippingCloudKeyContract(int kShippingCloud)
            : base(kShippingCloud)
        {
        }

        /// <summary>Gets the kShippingCloud.</summary>
        [DataMember(Name = "kShippingCloud")]
        [Key]
        public int kShippingCloud
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
