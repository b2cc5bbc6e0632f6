namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Notiz.
    /// </summary>
    [DataContract(Name = "NotizKey")]
    [System.Serializable]
    [DebuggerDisplay("kNotiz: {kNotiz}")]
    public class NotizKey : SimpleIdentityKeyBase<NotizKey>
    {
        /// <summary>Initializes a new instance of the <see cref="NotizKey"/> class.</summary>
        public NotizKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="NotizKey"/> class.</summary>
        /// <param name="kNotiz">The kNotiz.</param>
        public NotizKey(int kNotiz)
            : base(kNotiz)
        {
        }

        /// <summary>Gets the kNotiz.</summary>
        [DataMember(Name = "kNotiz")]
        [Key]
        public int kNotiz
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
