namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AmazonUser.
    /// </summary>
    [DataContract(Name = "AmazonUserKey")]
    [System.Serializable]
    [DebuggerDisplay("kUser: {kUser}")]
    public class AmazonUserKey : SimpleIdentityKeyBase<AmazonUserKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AmazonUserKey"/> class.</summary>
        public AmazonUserKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AmazonUserKey"/> class.</summary>
        /// <param name="kUser">The kUser.</param>
        public AmazonUserKey(int kUser)
            : base(kUser)
        {
        }

        /// <summary>Gets the kUser.</summary>
        [DataMember(Name = "kUser")]
        [Key]
        public int kUser
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
