/*
 * Batch contract for AmazonVersandgruppeDto records with the same get, add, update and remove
 * shape, plus one keyed yes-or-no check.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Amazon;

namespace CYLATRO.Data.Contracts.Gateways.Amazon
{
	public interface IAmazonVersandgruppenDataGateway
	{
		IEnumerable<AmazonVersandgruppeDto> GetVersandgruppen();

		/// <summary>
		/// Takes a single AmazonVersandgruppeKey rather than DTOs and answers only true or false.
		/// </summary>
		bool HasAngebote(AmazonVersandgruppeKey versandgruppeKey);

		IEnumerable<AmazonVersandgruppeDto> AddVersandgruppen(IEnumerable<AmazonVersandgruppeDto> versandgruppen);

		IEnumerable<AmazonVersandgruppeDto> UpdateVersandgruppen(IEnumerable<AmazonVersandgruppeDto> versandgruppen);

		IEnumerable<AmazonVersandgruppeDto> RemoveVersandgruppen(IEnumerable<AmazonVersandgruppeDto> versandgruppen);
	}
}
