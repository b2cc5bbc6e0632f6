/*
 * Returns every global setting in one call, as a List of GlobalSettingDto.
 */
using CYLATRO.Data.Contracts.TransferObjects.Environment;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Environment
{
	public interface ISettingsDataGateway
	{
		List<GlobalSettingDto> GetAllGlobalSettings();
	}
}
