using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;

namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.Repository
{
    /// <summary>
    /// Reads customers and their addresses.
    /// </summary>
    public interface IKundeDataGateway
    {
        /// <summary>The customer; null when there is none of this key.</summary>
        KundeDto GetKunde(KundeKey kundeKey);

        IReadOnlyList<KundenAdresseDto> GetAdressen(KundeKey kundeKey);
    }
}
