namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Benutzer.
    /// </summary>
    [DataContract(Name = "BenutzerKey")]
    [System.Serializable]
    [DebuggerDisplay("kBenutzer: {kBenutzer}")]
    public class BenutzerKey : SimpleIdentityKeyBase<BenutzerKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BenutzerKey"/> class.</summary>
        public BenutzerKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BenutzerKey"/> class.</summary>
        /// <param name="kBenutzer">The kBenutzer.</param>
        public BenutzerKey(int kBenutzer)
            : base(kBenutzer)
        {
        }

        /// <summary>Gets the kBenutzer.</summary>
        [DataMember(Name = "kBenutzer")]
        [Key]
        public int kBenutzer
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }

        /// <summary>Gets the key under which global settings are stored (see <see cref="UserSettingKey.GlobalUserBenutzerKey"/>).</summary>
        public static BenutzerKey GlobalUserBenutzerKey => UserSettingKey.GlobalUserBenutzerKey;
    }
}
