/*
 * Carries a currency key together with its name.
 */
using CYLATRO.Data.Contracts.Keys;


namespace CYLATRO.Data.Contracts.TransferObjects.Vertriebswege
{
	public class WaehrungDto
	{
		public WaehrungKey Key { get; set; }

		public string Name { get; set; } 
	}
}
