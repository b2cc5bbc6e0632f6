/*
 * Batch contract for AmazonUserDto records: one getter plus add, update and remove methods that
 * each take a sequence and return a sequence of the same DTO type.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Amazon;

namespace CYLATRO.Data.Contracts.Gateways.Amazon
{
	public interface IAmazonUserDataGateway
	{
		IEnumerable<AmazonUserDto> GetAmazonUsers();

		IEnumerable<AmazonUserDto> AddAmazonUsers(IEnumerable<AmazonUserDto> amazonUsers);

		IEnumerable<AmazonUserDto> UpdateAmazonUsers(IEnumerable<AmazonUserDto> amazonUsers);

		IEnumerable<AmazonUserDto> RemoveAmazonUsers(IEnumerable<AmazonUserDto> amazonUsers);
	}
}
