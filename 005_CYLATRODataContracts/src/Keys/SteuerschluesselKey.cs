namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Steuerschluessel.
    /// </summary>
    [DataContract(Name = "SteuerschluesselKey")]
    [System.Serializable]
    [DebuggerDisplay("kSteuerschluessel: {kSteuerschluessel}")]
    public class SteuerschluesselKey : SimpleIdentityKeyBase<SteuerschluesselKey>
    {
        /// <summary>Initializes a new instance of the <see cref="SteuerschluesselKey"/> class.</summary>
        public SteuerschluesselKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="SteuerschluesselKey"/> class.</summary>
        /// <param name="kSteuerschluessel">The kSteuerschluessel.</param>
        public SteuerschluesselKey(int kSteuerschluessel)
            : base(kSteuerschluessel)
        {
        }

        /// <summary>Gets the kSteuerschluessel.</summary>
        [DataMember(Name = "kSteuerschluessel")]
        [Key]
        public int kSteuerschluessel
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
