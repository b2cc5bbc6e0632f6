namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for BoxPlatz.
    /// </summary>
    [DataContract(Name = "BoxPlatzKey")]
    [System.Serializable]
    [DebuggerDisplay("kBoxPlatz: {kBoxPlatz}")]
    public class BoxPlatzKey : SimpleIdentityKeyBase<BoxPlatzKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BoxPlatzKey"/> class.</summary>
        public BoxPlatzKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BoxPlatzKey"/> class.</summary>
        /// <param name="kBoxPlatz">The kBoxPlatz.</param>
        public BoxPlatzKey(int kBoxPlatz)
            : base(kBoxPlatz)
        {
        }

        /// <summary>Gets the kBoxPlatz.</summary>
        [DataMember(Name = "kBoxPlatz")]
        [Key]
        public int kBoxPlatz
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
