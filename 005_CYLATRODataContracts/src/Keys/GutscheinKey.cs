namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Gutschein.
    /// </summary>
    [DataContract(Name = "GutscheinKey")]
    [System.Serializable]
    [DebuggerDisplay("kGutschein: {kGutschein}")]
    public class GutscheinKey : SimpleIdentityKeyBase<GutscheinKey>
    {
        /// <summary>Initializes a new instance of the <see cref="GutscheinKey"/> class.</summary>
        public GutscheinKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="GutscheinKey"/> class.</summary>
        /// <param name="kGutschein">The kGutschein.</param>
        public GutscheinKey(int kGutschein)
            : base(kGutschein)
        {
        }

        /// <summary>Gets the kGutschein.</summary>
        [DataMember(Name = "kGutschein")]
        [Key]
        public int kGutschein
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
