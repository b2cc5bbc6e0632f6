/*
 * Defines serializable setting keys, each passing a fixed name to the NamedLayoutKey base, and
 * exposes the known settings as shared static instances so callers reuse one object per setting
 * name instead of rebuilding the string.
 */
using System;
using System.Runtime.Serialization;
using CYLATRO.Keys;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = nameof(UserSettingKey))]
    public class UserSettingKey : NamedLayoutKey
    {
        public UserSettingKey(string settingsName)
            : base(settingsName)
        {
        }

        public static readonly UserSettingKey WidgetWindowSettingsKey = new UserSettingKey("WidgetWindowSettings");
        public static readonly UserSettingKey CustomizableMessageBoxAutoHideSettings = new UserSettingKey("CustomizableMessageBoxAutoHideSettings");
        public static readonly UserSettingKey ContentSearchSettingsKey = new UserSettingKey("ContentSearchSettings");
        public static readonly UserSettingKey KundenHistorieFilterSettings = new UserSettingKey("KundenHistorieFilterSettings");
        public static readonly UserSettingKey AuftragsHistorieFilterSettings = new UserSettingKey("AuftragsHistorieFilterSettings");
        /// <summary>
        /// Typed as BenutzerKey rather than UserSettingKey, and built with identifier 0.
        /// </summary>
        public static readonly BenutzerKey GlobalUserBenutzerKey = new BenutzerKey(0);
    }
}
