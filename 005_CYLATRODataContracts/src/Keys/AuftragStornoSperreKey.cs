using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
 
namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// AuftragStornoSperreKey.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "AuftragStornoSperreKey")]
    [DebuggerDisplay("kAuftragStornoSperre: {kAuftragStornoSperre}")]
    public class AuftragStornoSperreKey : SimpleIdentityKeyBase<AuftragStornoSperreKey>

    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuftragStornoSperreKey"/> class.
        /// </summary>
        public AuftragStornoSperreKey()
            : base(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuftragStornoSperreKey"/> class.
        /// </summary>
        /// <param name="kAuftragStornoSperre">The k auftrag stornosperre.</param>
        public AuftragStornoSperreKey(int kAuftragStornoSperre)
            : base(kAuftragStornoSperre)
        {
        }

        /// <summary>
        /// Gets the kAuftragStornoSperre value of this instance
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kAuftragStornoSperre")]
        public int kAuftragStornoSperre { get { return Identifier; } private set { Identifier = value; } }
    }
}
