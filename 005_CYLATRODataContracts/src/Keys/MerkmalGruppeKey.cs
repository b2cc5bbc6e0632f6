namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for MerkmalGruppe.
    /// </summary>
    [DataContract(Name = "MerkmalGruppeKey")]
    [System.Serializable]
    [DebuggerDisplay("kMerkmalGruppe: {kMerkmalGruppe}")]
    public class MerkmalGruppeKey : SimpleIdentityKeyBase<MerkmalGruppeKey>
    {
        /// <summary>Initializes a new instance of the <see cref="MerkmalGruppeKey"/> class.</summary>
        public MerkmalGruppeKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="MerkmalGruppeKey"/> class.</summary>
        /// <param name="kMerkmalGruppe">The kMerkmalGruppe.</param>
        public MerkmalGruppeKey(int kMerkmalGruppe)
            : base(kMerkmalGruppe)
        {
        }

        /// <summary>Gets the kMerkmalGruppe.</summary>
        [DataMember(Name = "kMerkmalGruppe")]
        [Key]
        public int kMerkmalGruppe
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
