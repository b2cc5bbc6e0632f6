namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Formular.
    /// </summary>
    [DataContract(Name = "FormularKey")]
    [System.Serializable]
    [DebuggerDisplay("kFormular: {kFormular}")]
    public class FormularKey : SimpleIdentityKeyBase<FormularKey>
    {
        /// <summary>Initializes a new instance of the <see cref="FormularKey"/> class.</summary>
        public FormularKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FormularKey"/> class.</summary>
        /// <param name="kFormular">The kFormular.</param>
        public FormularKey(int kFormular)
            : base(kFormular)
        {
        }

        /// <summary>Gets the kFormular.</summary>
        [DataMember(Name = "kFormular")]
        [Key]
        public int kFormular
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
