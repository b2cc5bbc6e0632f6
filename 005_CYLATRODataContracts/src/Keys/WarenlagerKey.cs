namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Warenlager.
    /// </summary>
    [DataContract(Name = "WarenlagerKey")]
    [System.Serializable]
    [DebuggerDisplay("kWarenlager: {kWarenlager}")]
    public class WarenlagerKey : SimpleIdentityKeyBase<WarenlagerKey>
    {
        /// <summary>Initializes a new instance of the <see cref="WarenlagerKey"/> class.</summary>
        public WarenlagerKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WarenlagerKey"/> class.</summary>
        /// <param name="kWarenlager">The kWarenlager.</param>
        public WarenlagerKey(int kWarenlager)
            : base(kWarenlager)
        {
        }

        /// <summary>Gets the kWarenlager.</summary>
        [DataMember(Name = "kWarenlager")]
        [Key]
        public int kWarenlager
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
