using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager.Options;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    /// <summary>
    /// Data access behind the mobile client's login, active-user (BenutzerAktiv) tracking, logging
    /// and warehouse options.
    /// </summary>
    public interface IMobileControllerDataGateway
    {
        List<MobileWarenLagerDto> GetAllWmsWarenlager();

        /// <summary>
        /// Get Benutzer by username and password
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        BenutzerDto LoginBenutzer(string username, string password);

        /// <summary>
        /// Adds a BenutzerAktiv to the table
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="loginBenutzerBenutzerKey"></param>
        /// <param name="numberOfAvailableLicenses"></param>
        /// <param name="cCustom"></param>
        /// <param name="name"></param>
        /// <param name="ipAdress"></param>
        /// <returns></returns>
        bool InsertBenutzerInBenutzerAktiv(WarenlagerKey warenlagerKey, BenutzerKey loginBenutzerBenutzerKey, int numberOfAvailableLicenses, string cCustom, string name, string ipAdress);

        /// <summary>
        /// Updates an existing BenutzerAktiv row
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="loginBenutzerBenutzerKey"></param>
        /// <param name="cCustom"></param>
        /// <param name="name"></param>
        /// <param name="ipAdress"></param>
        /// <returns></returns>
        bool UpdateBenutzerInBenutzerAktiv(WarenlagerKey warenlagerKey, BenutzerKey loginBenutzerBenutzerKey, string cCustom, string name, string ipAdress);

        /// <summary>
        /// GetBenutzerAktiv
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        List<MobileBenutzerAktivDto> GetBenutzerAktiv(WarenlagerKey warenlagerKey);

        /// <summary>
        /// Logs mobile actions
        /// </summary>
        /// <param name="cMessage"></param>
        /// <param name="benutzerKeyKBenutzer"></param>
        void WriteNewLog(string cMessage, BenutzerKey benutzerKeyKBenutzer);

        /// <summary>
        /// The custom value passed here matches the cCustom used when the active-user row was
        /// inserted or updated.
        /// </summary>
        void Logout(BenutzerKey benutzerKey, WarenlagerKey warenlagerKey, string custom);

        /// <summary>
        /// Removes active-user entries that have been idle longer than the given number of minutes.
        /// </summary>
        void CleanBenutzer(int inactiveTimeInMinutes);

        /// <summary>
        /// Get all warenlager options
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        MobileWarenLagerOptionsDto GetWarenLagerOptions(WarenlagerKey warenlagerKey);

        /// <summary>
        /// A separate set of options is delivered to the mobile client, apart from the full
        /// warehouse options returned by GetWarenLagerOptions.
        /// </summary>
        MobileClientWarenLagerOptionsDto GetWarenLagerOptionsForMobileClient(WarenlagerKey warenlagerKey);

        /// <summary>
        /// GetBenutzerContactDetails
        /// </summary>
        /// <param name="benutzerKey"></param>
        /// <returns></returns>
        MobileBenutzerContactDetailsDto GetBenutzerContactDetails(BenutzerKey benutzerKey);

        /// <summary>
        /// Reads a revision value from the stored options.
        /// </summary>
        string GetRevisionFromOptions();
    }
}
