namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for PicklistePos.
    /// </summary>
    [DataContract(Name = "PicklistePosKey")]
    [System.Serializable]
    [DebuggerDisplay("kPicklistePos: {kPicklistePos}")]
    public class PicklistePosKey : SimpleIdentityKeyBase<PicklistePosKey>
    {
        /// <summary>Initializes a new instance of the <see cref="PicklistePosKey"/> class.</summary>
        public PicklistePosKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PicklistePosKey"/> class.</summary>
        /// <param name="kPicklistePos">The kPicklistePos.</param>
        public PicklistePosKey(int kPicklistePos)
            : base(kPicklistePos)
        {
        }

        /// <summary>Gets the kPicklistePos.</summary>
        [DataMember(Name = "kPicklistePos")]
        [Key]
        public int kPicklistePos
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
