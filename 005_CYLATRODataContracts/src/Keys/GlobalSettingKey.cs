using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Key of a global setting, identified by the setting's name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GlobalSettingKey")]
    public class GlobalSettingKey : IdentityKeyBase<GlobalSettingKey>
    {
        public GlobalSettingKey(string settingName)
        {
            SettingName = settingName;
        }

        [Key]
        [DataMember(Name = "SettingName")]
        public string SettingName { get; internal set; }

        /// <summary>
        /// Global settings are addressed by name and always exist.
        /// </summary>
        public override bool IsNew()
        {
            return false;
        }

        public override bool Equals(GlobalSettingKey other)
        {
            if (other is null)
            {
                return false;
            }

            return ReferenceEquals(this, other) || string.Equals(SettingName, other.SettingName, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            return SettingName?.GetHashCode() ?? 0;
        }
    }
}
