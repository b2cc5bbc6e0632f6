/*
 * Contract for a shared database context: it sets up the SQL connection, attaches a connection
 * profile, login credentials, current user and Mandant, exposes the database name and connection
 * string, and raises an event when the connection changes.
 */
using CYLATRO.Identity.Abstractions;
using System;
using CYLATRO.Keys;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts
{
    /// <summary>
    /// Funktionalität die vom DatabaseContext bereitgestellt wird. Fasst states wie die current UserKey zusammen.
    /// </summary>
    public interface IDatabaseContext
    {
        void TestConnection();

        /// <summary>
        /// This overload takes no database name; the next one also names the database.
        /// </summary>
        void SetupSqlConnection(string serverName, string dbUserName, string dbUserPassword, int connectionTimeout);

        void SetupSqlConnection(string serverName, string datenbankName, string dbUserName, string dbUserPassword, int connectionTimeout);

        void SetupContext(
            IConnectionProfile connectionProfile,
            IWawiLoginCredentials loginCredentials,
            BenutzerKey currentUserKey,
            MandantKey mandantKey);

        string DatenbankName { get; }

        string ConnectionString { get; }

        event EventHandler<ConnectionChangedEventArgs> ConnectionChanged;
    }
}
