/*
 * Lists the connection profiles GetRegistryConnectionProfiles finds, returns the last used
 * profile, and writes back changes to a single profile.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Connection;

namespace CYLATRO.Data.Contracts.Gateways.ConnectionProfile
{
	public interface IConnectionProfileDataGateway
	{
		List<ConnectionProfileDto> GetRegistryConnectionProfiles();

		ConnectionProfileDto GetLastUsedConnectionProfile();

		void UpdateConnectionProfile(ConnectionProfileDto connectionProfile);
	}
}
