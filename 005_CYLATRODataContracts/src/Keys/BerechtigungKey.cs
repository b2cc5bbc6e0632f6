namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Berechtigung.
    /// </summary>
    [DataContract(Name = "BerechtigungKey")]
    [System.Serializable]
    [DebuggerDisplay("BenutzerRecht: {BenutzerRecht}")]
    public class BerechtigungKey : SimpleIdentityKeyBase<BerechtigungKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BerechtigungKey"/> class.</summary>
        public BerechtigungKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BerechtigungKey"/> class.</summary>
        /// <param name="BenutzerRecht">The BenutzerRecht.</param>
        public BerechtigungKey(int BenutzerRecht)
            : base(BenutzerRecht)
        {
        }

        /// <summary>Gets the BenutzerRecht.</summary>
        [DataMember(Name = "BenutzerRecht")]
        [Key]
        public int BenutzerRecht
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
