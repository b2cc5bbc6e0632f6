using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
 
namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// AuftragkostenKey.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "AuftragkostenKey")]
    [DebuggerDisplay("kAuftragkosten: {kAuftragkosten}")]
    public class AuftragkostenKey : SimpleIdentityKeyBase<AuftragkostenKey>

    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuftragkostenKey"/> class.
        /// </summary>
        public AuftragkostenKey()
            : base(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuftragkostenKey"/> class.
        /// </summary>
        /// <param name="kAuftragkosten">The k auftragkosten.</param>
        public AuftragkostenKey(int kAuftragkosten)
            : base(kAuftragkosten)
        {
        }

        /// <summary>
        /// Gets the kAuftragkosten value of this instance
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kAuftragkosten")]
        public int kAuftragkosten { get { return Identifier; } private set { Identifier = value; } }
    }
}
