namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for FormularFaxEinstellung.
    /// </summary>
    [DataContract(Name = "FormularFaxEinstellungKey")]
    [System.Serializable]
    [DebuggerDisplay("kFormularFaxEinstellung: {kFormularFaxEinstellung}")]
    public class FormularFaxEinstellungKey : SimpleIdentityKeyBase<FormularFaxEinstellungKey>
    {
        /// <summary>Initializes a new instance of the <see cref="FormularFaxEinstellungKey"/> class.</summary>
        public FormularFaxEinstellungKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FormularFaxEinstellungKey"/> class.</summary>
        /// <param name="kFormularFaxEinstellung">The kFormularFaxEinstellung.</param>
        public FormularFaxEinstellungKey(int kFormularFaxEinstellung)
            : base(kFormularFaxEinstellung)
        {
        }

        /// <summary>Gets the kFormularFaxEinstellung.</summary>
        [DataMember(Name = "kFormularFaxEinstellung")]
        [Key]
        public int kFormularFaxEinstellung
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
