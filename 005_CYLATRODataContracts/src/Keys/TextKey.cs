namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Text.
    /// </summary>
    [DataContract(Name = "TextKey")]
    [System.Serializable]
    [DebuggerDisplay("kText: {kText}")]
    public class TextKey : SimpleIdentityKeyBase<TextKey>
    {
        /// <summary>Initializes a new instance of the <see cref="TextKey"/> class.</summary>
        public TextKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="TextKey"/> class.</summary>
        /// <param name="kText">The kText.</param>
        public TextKey(int kText)
            : base(kText)
        {
        }

        /// <summary>Gets the kText.</summary>
        [DataMember(Name = "kText")]
        [Key]
        public int kText
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
