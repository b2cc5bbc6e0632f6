namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for WarenLagerPlatz.
    /// </summary>
    [DataContract(Name = "WarenLagerPlatzKey")]
    [System.Serializable]
    [DebuggerDisplay("kWarenLagerPlatz: {kWarenLagerPlatz}")]
    public class WarenLagerPlatzKey : SimpleIdentityKeyBase<WarenLagerPlatzKey>
    {
        /// <summary>Initializes a new instance of the <see cref="WarenLagerPlatzKey"/> class.</summary>
        public WarenLagerPlatzKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WarenLagerPlatzKey"/> class.</summary>
        /// <param name="kWarenLagerPlatz">The kWarenLagerPlatz.</param>
        public WarenLagerPlatzKey(int kWarenLagerPlatz)
            : base(kWarenLagerPlatz)
        {
        }

        /// <summary>Gets the kWarenLagerPlatz.</summary>
        [DataMember(Name = "kWarenLagerPlatz")]
        [Key]
        public int kWarenLagerPlatz
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
