namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Attribut.
    /// </summary>
    [DataContract(Name = "AttributKey")]
    [System.Serializable]
    [DebuggerDisplay("kAttribut: {kAttribut}")]
    public class AttributKey : SimpleIdentityKeyBase<AttributKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AttributKey"/> class.</summary>
        public AttributKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AttributKey"/> class.</summary>
        /// <param name="kAttribut">The kAttribut.</param>
        public AttributKey(int kAttribut)
            : base(kAttribut)
        {
        }

        /// <summary>Gets the kAttribut.</summary>
        [DataMember(Name = "kAttribut")]
        [Key]
        public int kAttribut
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
