namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for VersandKonfiguration.
    /// </summary>
    [DataContract(Name = "VersandKonfigurationKey")]
    [System.Serializable]
    [DebuggerDisplay("kVersandKonfiguration: {kVersandKonfiguration}")]
    public class VersandKonfigurationKey : SimpleIdentityKeyBase<VersandKonfigurationKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VersandKonfigurationKey"/> class.</summary>
        public VersandKonfigurationKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VersandKonfigurationKey"/> class.</summary>
        /// <param name="kVersandKonfiguration">The kVersandKonfiguration.</param>
        public VersandKonfigurationKey(int kVersandKonfiguration)
            : base(kVersandKonfiguration)
        {
        }

        /// <summary>Gets the kVersandKonfiguration.</summary>
        [DataMember(Name = "kVersandKonfiguration")]
        [Key]
        public int kVersandKonfiguration
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
