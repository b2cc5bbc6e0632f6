/*
 * Data contract with no members, so it serializes as an empty element.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
	[DataContract]
	public class HerstellerspracheDto
	{
	}
}
