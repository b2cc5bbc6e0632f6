/*
 * Reads and writes one settings object of any reference type TSetting, addressed by a user key and
 * a setting key.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.Benutzer
{
	public interface IUserSettingsDataGateway
	{
		TSetting GetUserSetting<TSetting>(BenutzerKey benutzerKey, UserSettingKey userSettingKey) where TSetting : class;

		void SaveUserSetting<TSetting>(TSetting settings, BenutzerKey benutzerKey, UserSettingKey userSettingKey) where TSetting : class;
	}
}
