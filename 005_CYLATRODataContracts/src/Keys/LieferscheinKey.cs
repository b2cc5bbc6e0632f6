namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Lieferschein.
    /// </summary>
    [DataContract(Name = "LieferscheinKey")]
    [System.Serializable]
    [DebuggerDisplay("kLieferschein: {kLieferschein}")]
    public class LieferscheinKey : SimpleIdentityKeyBase<LieferscheinKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LieferscheinKey"/> class.</summary>
        public LieferscheinKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LieferscheinKey"/> class.</summary>
        /// <param name="kLieferschein">The kLieferschein.</param>
        public LieferscheinKey(int kLieferschein)
            : base(kLieferschein)
        {
        }

        /// <summary>Gets the kLieferschein.</summary>
        [DataMember(Name = "kLieferschein")]
        [Key]
        public int kLieferschein
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
