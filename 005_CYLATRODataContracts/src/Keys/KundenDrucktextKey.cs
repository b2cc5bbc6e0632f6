namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for KundenDrucktext.
    /// </summary>
    [DataContract(Name = "KundenDrucktextKey")]
    [System.Serializable]
    [DebuggerDisplay("kKundenDrucktext: {kKundenDrucktext}")]
    public class KundenDrucktextKey : SimpleIdentityKeyBase<KundenDrucktextKey>
    {
        /// <summary>Default value for an empty Drucktext.</summary>
        public static readonly KundenDrucktextKey Empty = new KundenDrucktextKey(-1);

        /// <summary>Initializes a new instance of the <see cref="KundenDrucktextKey"/> class.</summary>
        public KundenDrucktextKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="KundenDrucktextKey"/> class.</summary>
        /// <param name="kKundenDrucktext">The kKundenDrucktext.</param>
        public KundenDrucktextKey(int kKundenDrucktext)
            : base(kKundenDrucktext)
        {
        }

        /// <summary>Gets the kKundenDrucktext.</summary>
        [DataMember(Name = "kKundenDrucktext")]
        [Key]
        public int kKundenDrucktext
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
