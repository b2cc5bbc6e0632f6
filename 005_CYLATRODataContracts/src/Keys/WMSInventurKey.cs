namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for WMSInventur.
    /// </summary>
    [DataContract(Name = "WMSInventurKey")]
    [System.Serializable]
    [DebuggerDisplay("kWMSInventur: {kWMSInventur}")]
    public class WMSInventurKey : SimpleIdentityKeyBase<WMSInventurKey>
    {
        /// <summary>Initializes a new instance of the <see cref="WMSInventurKey"/> class.</summary>
        public WMSInventurKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WMSInventurKey"/> class.</summary>
        /// <param name="kWMSInventur">The kWMSInventur.</param>
        public WMSInventurKey(int kWMSInventur)
            : base(kWMSInventur)
        {
        }

        /// <summary>Gets the kWMSInventur.</summary>
        [DataMember(Name = "kWMSInventur")]
        [Key]
        public int kWMSInventur
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
