namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for an itemized billing record.
    /// </summary>
    [DataContract(Name = "AbrechnungEinzelnachweisKey")]
    [System.Serializable]
    [DebuggerDisplay("kAbrechnungEinzelnachweisKey: {kAbrechnungEinzelnachweisKey}")]
    public class AbrechnungEinzelnachweisKey : SimpleIdentityKeyBase<AbrechnungEinzelnachweisKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AbrechnungEinzelnachweisKey"/> class.</summary>
        public AbrechnungEinzelnachweisKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AbrechnungEinzelnachweisKey"/> class.</summary>
        /// <param name="kAbrechnungEinzelnachweisKey">The kAbrechnungEinzelnachweisKey.</param>
        public AbrechnungEinzelnachweisKey(int kAbrechnungEinzelnachweisKey)
            : base(kAbrechnungEinzelnachweisKey)
        {
        }

        /// <summary>Gets the kAbrechnungEinzelnachweisKey.</summary>
        [DataMember(Name = "kAbrechnungEinzelnachweisKey")]
        [Key]
        public int kAbrechnungEinzelnachweisKey
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
