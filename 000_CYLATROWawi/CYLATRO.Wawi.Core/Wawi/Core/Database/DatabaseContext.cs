/*
 * Builds the connection string from server, database and credentials with the injected provider
 * factory. It then installs a new DbConnectionManager as the process-wide current one and raises
 * ConnectionChanged. SetupContext runs that step with the profile's data and a 30-second timeout,
 * then sets the tenant and logs the user in, checking the user key when one is given.
 * TestConnection opens a connection from whatever manager is current, so it reflects this context
 * only after a SetupSqlConnection.
 */
using System.Data.Common;
using CYLATRO.Data.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Database;
using CYLATRO.Identity.Abstractions;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Database
{
    /// <summary>
    /// The program's database context: the connection (through the provider factory the settings name,
    /// made the data layer's <see cref="DbConnectionManager.Current"/>), the tenant, and the user
    /// logged in with it.
    /// </summary>
    public class DatabaseContext : IDatabaseContext
    {
        private readonly DbProviderFactory _providerFactory;

        public DatabaseContext(DbProviderFactory providerFactory)
        {
            // The factory is required because every connection setup builds both the connection
            // string and the manager from it.
            _providerFactory = providerFactory ?? throw new ArgumentNullException(nameof(providerFactory));
        }

        public event EventHandler<ConnectionChangedEventArgs> ConnectionChanged;

        public string DatenbankName { get; private set; }

        public string ConnectionString { get; private set; }

        public MandantKey MandantKey { get; private set; }

        public void TestConnection()
        {
            using var connection = DbConnectionManager.Current.GetDbConnection();
            connection.Open();
        }

        /// <summary>
        /// Reuses the database name from the last setup. Before any setup that name is null, so no
        /// Initial Catalog is written.
        /// </summary>
        public void SetupSqlConnection(string serverName, string dbUserName, string dbUserPassword, int connectionTimeout)
            => SetupSqlConnection(serverName, DatenbankName, dbUserName, dbUserPassword, connectionTimeout);

        public void SetupSqlConnection(string serverName, string datenbankName, string dbUserName, string dbUserPassword, int connectionTimeout)
        {
            // A provider without its own builder falls back to the generic
            // DbConnectionStringBuilder, which takes these keys as plain entries.
            var builder = _providerFactory.CreateConnectionStringBuilder() ?? new DbConnectionStringBuilder();
            builder["Data Source"] = serverName;
            if (!string.IsNullOrEmpty(datenbankName))
            {
                builder["Initial Catalog"] = datenbankName;
            }
            builder["User ID"] = dbUserName;
            builder["Password"] = dbUserPassword;
            builder["Connect Timeout"] = connectionTimeout;

            // The properties are updated only after the builder has accepted all values, so an
            // exception from the builder leaves the previous connection string and manager in
            // place.
            DatenbankName = datenbankName;
            ConnectionString = builder.ConnectionString;
            // Replacing DbConnectionManager.Current affects every cylatroDBParameter read
            // afterwards anywhere in the process, not only this context.
            DbConnectionManager.Current = new DbConnectionManager(_providerFactory, ConnectionString);
            ConnectionChanged?.Invoke(this, new ConnectionChangedEventArgs(ConnectionString, datenbankName, serverName));
        }

        /// <summary>
        /// Connects to the profile's database and logs the user of the credentials in; when the user's key
        /// is given, the credentials must be that user's.
        /// </summary>
        public void SetupContext(IConnectionProfile connectionProfile, IWawiLoginCredentials loginCredentials, BenutzerKey currentUserKey, MandantKey mandantKey)
        {
            SetupSqlConnection(connectionProfile.ServerAdress, connectionProfile.DatabaseName, connectionProfile.UserName, connectionProfile.Password, 30);
            MandantKey = mandantKey;
            // The tenant is stored both in MandantKey and in cylatroMandant.AktuellerMandant,
            // after the connection has been switched.
            cylatroDatabase.classes.cylatroDBClasses.cylatroMandant.AktuellerMandant = new(mandantKey.kMandant);

            var benutzerManager = BenutzerManager.Anmelden(loginCredentials.WawiUserName, loginCredentials.WawiUserPassword);
            // A null or new user key skips the check; otherwise the key must match the user the
            // credentials logged in.
            if (currentUserKey != null && !currentUserKey.IsNew() && currentUserKey.kBenutzer != benutzerManager.kAngemeldeterBenutzer)
            {
                throw new InvalidOperationException($"Die Anmeldedaten gehören nicht zum Benutzer {currentUserKey.kBenutzer}.");
            }
        }
    }
}
