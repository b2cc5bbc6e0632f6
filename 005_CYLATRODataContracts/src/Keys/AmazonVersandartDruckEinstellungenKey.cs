namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AmazonVersandartDruckEinstellungen.
    /// </summary>
    [DataContract(Name = "AmazonVersandartDruckEinstellungenKey")]
    [System.Serializable]
    [DebuggerDisplay("kAmazonVersandartDruckEinstellungen: {kAmazonVersandartDruckEinstellungen}")]
    public class AmazonVersandartDruckEinstellungenKey : SimpleIdentityKeyBase<AmazonVersandartDruckEinstellungenKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AmazonVersandartDruckEinstellungenKey"/> class.</summary>
        public AmazonVersandartDruckEinstellungenKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AmazonVersandartDruckEinstellungenKey"/> class.</summary>
        /// <param name="kAmazonVersandartDruckEinstellungen">The kAmazonVersandartDruckEinstellungen.</param>
        public AmazonVersandartDruckEinstellungenKey(int kAmazonVersandartDruckEinstellungen)
            : base(kAmazonVersandartDruckEinstellungen)
        {
        }

        /// <summary>Gets the kAmazonVersandartDruckEinstellungen.</summary>
        [DataMember(Name = "kAmazonVersandartDruckEinstellungen")]
        [Key]
        public int kAmazonVersandartDruckEinstellungen
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
