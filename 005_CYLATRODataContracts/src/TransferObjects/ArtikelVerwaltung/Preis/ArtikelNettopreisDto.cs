using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
	/// <summary>
	/// Contains general set of information about artice´s net prices. 
	/// </summary>
	public class ArtikelNettopreisDto : INettopreis
	{
        /// <summary>
        /// Key of the tax category the price belongs to.
        /// </summary>
        public SteuerklasseKey SteuerklasseKey { get; set; }

		/// <summary>
		/// Price of the article excluding tax. (VKPreisNetto)
		/// </summary>
		public decimal Nettopreis { get; set; }
	}
}
