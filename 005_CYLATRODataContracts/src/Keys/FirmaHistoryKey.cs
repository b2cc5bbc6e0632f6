namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for FirmaHistory.
    /// </summary>
    [DataContract(Name = "FirmaHistoryKey")]
    [System.Serializable]
    [DebuggerDisplay("kFirmaHistory: {kFirmaHistory}")]
    public class FirmaHistoryKey : SimpleIdentityKeyBase<FirmaHistoryKey>
    {
        /// <summary>Initializes a new instance of the <see cref="FirmaHistoryKey"/> class.</summary>
        public FirmaHistoryKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FirmaHistoryKey"/> class.</summary>
        /// <param name="kFirmaHistory">The kFirmaHistory.</param>
        public FirmaHistoryKey(int kFirmaHistory)
            : base(kFirmaHistory)
        {
        }

        /// <summary>Gets the kFirmaHistory.</summary>
        [DataMember(Name = "kFirmaHistory")]
        [Key]
        public int kFirmaHistory
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
