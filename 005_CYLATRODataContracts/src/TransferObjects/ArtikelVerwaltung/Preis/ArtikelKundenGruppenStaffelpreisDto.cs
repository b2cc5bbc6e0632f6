using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
	/// <summary>
	/// Adds the customer group to a tiered price; the quantity threshold and net price come from
	/// the base class.
	/// </summary>
	public class ArtikelKundenGruppenStaffelpreisDto : ArtikelStaffelpreisDto
	{
		/// <summary>
		/// Key of the customer group.
		/// </summary>
		public KundenGruppeKey KundenGruppeKey { get; set; }
	}
}
