/*
 * Plain settable record pairing a ColorKey with its ColorName.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung
{
	public class AuftragsfarbenDatabaseDto
	{
		public ColorKey ColorKey { get; set; }
		public string ColorName { get; set; }
	}
}
