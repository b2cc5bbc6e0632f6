namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Farbe.
    /// </summary>
    [DataContract(Name = "FarbeKey")]
    [System.Serializable]
    [DebuggerDisplay("kFarbe: {kFarbe}")]
    public class FarbeKey : SimpleIdentityKeyBase<FarbeKey>
    {
        /// <summary>Initializes a new instance of the <see cref="FarbeKey"/> class.</summary>
        public FarbeKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FarbeKey"/> class.</summary>
        /// <param name="kFarbe">The kFarbe.</param>
        public FarbeKey(int kFarbe)
            : base(kFarbe)
        {
        }

        /// <summary>Gets the kFarbe.</summary>
        [DataMember(Name = "kFarbe")]
        [Key]
        public int kFarbe
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
