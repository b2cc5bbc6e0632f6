namespace CYLATRO.Identity.Abstractions
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using CYLATRO.Data.Contracts.Keys;

    /// <summary>
    /// Key for Mandant.
    /// </summary>
    [DataContract(Name = "MandantKey")]
    [System.Serializable]
    [DebuggerDisplay("kMandant: {kMandant}")]
    public class MandantKey : SimpleIdentityKeyBase<MandantKey>
    {
        /// <summary>Initializes a new instance of the <see cref="MandantKey"/> class.</summary>
        public MandantKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="MandantKey"/> class.</summary>
        /// <param name="kMandant">The kMandant.</param>
        public MandantKey(int kMandant)
            : base(kMandant)
        {
        }

        /// <summary>Gets the kMandant.</summary>
        [DataMember(Name = "kMandant")]
        [Key]
        public int kMandant
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
