namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for ShippingDruckEinstellungen.
    /// </summary>
    [DataContract(Name = "ShippingDruckEinstellungenKey")]
    [System.Serializable]
    [DebuggerDisplay("kShippingDruckEinstellungen: {kShippingDruckEinstellungen}")]
    public class ShippingDruckEinstellungenKey : SimpleIdentityKeyBase<ShippingDruckEinstellungenKey>
    {
        /// <summary>Initializes a new instance of the <see cref="ShippingDruckEinstellungenKey"/> class.</summary>
        public ShippingDruckEinstellungenKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ShippingDruckEinstellungenKey"/> class.</summary>
        /// <param name="kShippingDruckEinstellungen">The kShippingDruckEinstellungen.</param>
        public ShippingDruckEinstellungenKey(int kShippingDruckEinstellungen)
            : base(kShippingDruckEinstellungen)
        {
        }

        /// <summary>Gets the kShippingDruckEinstellungen.</summary>
        [DataMember(Name = "kShippingDruckEinstellungen")]
        [Key]
        public int kShippingDruckEinstellungen
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
