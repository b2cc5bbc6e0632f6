namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for LayoutSetting.
    /// </summary>
    [DataContract(Name = "LayoutSettingKey")]
    [System.Serializable]
    [DebuggerDisplay("kLayoutSetting: {kLayoutSetting}")]
    public class LayoutSettingKey : SimpleIdentityKeyBase<LayoutSettingKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LayoutSettingKey"/> class.</summary>
        public LayoutSettingKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LayoutSettingKey"/> class.</summary>
        /// <param name="kLayoutSetting">The kLayoutSetting.</param>
        public LayoutSettingKey(int kLayoutSetting)
            : base(kLayoutSetting)
        {
        }

        /// <summary>Gets the kLayoutSetting.</summary>
        [DataMember(Name = "kLayoutSetting")]
        [Key]
        public int kLayoutSetting
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
