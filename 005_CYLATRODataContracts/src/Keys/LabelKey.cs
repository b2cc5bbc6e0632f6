namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Label.
    /// </summary>
    [DataContract(Name = "LabelKey")]
    [System.Serializable]
    [DebuggerDisplay("kLabel: {kLabel}")]
    public class LabelKey : SimpleIdentityKeyBase<LabelKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LabelKey"/> class.</summary>
        public LabelKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LabelKey"/> class.</summary>
        /// <param name="kLabel">The kLabel.</param>
        public LabelKey(int kLabel)
            : base(kLabel)
        {
        }

        /// <summary>Gets the kLabel.</summary>
        [DataMember(Name = "kLabel")]
        [Key]
        public int kLabel
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
