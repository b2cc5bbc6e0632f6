using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.TransferObjects.Connection;

namespace CYLATRO.Data.Contracts.Gateways.Mandant
{
    /// <summary>
    /// Interface zur Fremdauslte des MandantDataGateways in WMS
    /// </summary>
    public interface IMandantDataGateway
    {
        /// <summary>
        /// Ermittlung der Liste aller verfügbaren Mandanten
        /// </summary>
        List<MandantDto> GetMandanten();

        /// <summary>
        /// Ermittlung, ob ein Benutzer innerhalb eines Mandanten an irgendeiner Firma aktiv ist.
        /// </summary>
        /// <returns>Existenz eines aktiven Benutzers an einer Firma innerhalb des Mandanten</returns>
        bool HasActiveUser(BenutzerKey benutzerKey, MandantKey mandantKey);

        /// <summary>
        /// Ermittlung des Mandantennames zu einem Mandantkey
        /// </summary>
        string GetMandantName(MandantKey mandantKey);

        /// <summary>
        /// Ermittlung des Mandantenkeys zu einem Datenbankname
        /// </summary>
        MandantKey GetMandantKeyByDatabaseName(string datenbankName);

        /// <summary>
        /// Ermittlung des Standard Firmenkeys des Benutzers
        /// </summary>
        /// <param name="benutzerKey">Benutzerkey</param>
        /// <param name="mandantKey">Mandantkey</param>
        FirmaKey GetPrimaryBenutzerFirmaKey(BenutzerKey benutzerKey, MandantKey mandantKey);
    }
}
