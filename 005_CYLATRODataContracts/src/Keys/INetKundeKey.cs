namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for INetKunde.
    /// </summary>
    [DataContract(Name = "INetKundeKey")]
    [System.Serializable]
    [DebuggerDisplay("kINetKunde: {kINetKunde}")]
    public class INetKundeKey : SimpleIdentityKeyBase<INetKundeKey>
    {
        /// <summary>Initializes a new instance of the <see cref="INetKundeKey"/> class.</summary>
        public INetKundeKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="INetKundeKey"/> class.</summary>
        /// <param name="kINetKunde">The kINetKunde.</param>
        public INetKundeKey(int kINetKunde)
            : base(kINetKunde)
        {
        }

        /// <summary>Gets the kINetKunde.</summary>
        [DataMember(Name = "kINetKunde")]
        [Key]
        public int kINetKunde
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
