namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for TrackablePackage.
    /// </summary>
    [DataContract(Name = "TrackablePackageKey")]
    [System.Serializable]
    [DebuggerDisplay("kTrackablePackage: {kTrackablePackage}")]
    public class TrackablePackageKey : SimpleIdentityKeyBase<TrackablePackageKey>
    {
        /// <summary>Initializes a new instance of the <see cref="TrackablePackageKey"/> class.</summary>
        public TrackablePackageKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="TrackablePackageKey"/> class.</summary>
        /// <param name="kTrackablePackage">The kTrackablePackage.</param>
        public TrackablePackageKey(int kTrackablePackage)
            : base(kTrackablePackage)
        {
        }

        /// <summary>Gets the kTrackablePackage.</summary>
        [DataMember(Name = "kTrackablePackage")]
        [Key]
        public int kTrackablePackage
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
