using System.Data;
using System.Data.Common;

namespace CYLATRO.Database
{
    /// <summary>
    /// Hands out connections to the program's database, made by the provider factory that the settings
    /// name (a real SQL Server or its stand-in). The start sets <see cref="Current"/> when it sets up the
    /// database context.
    /// </summary>
    public class DbConnectionManager
    {
        public DbConnectionManager(DbProviderFactory providerFactory, string connectionString)
        {
            ProviderFactory = providerFactory ?? throw new ArgumentNullException(nameof(providerFactory));
            ConnectionString = connectionString;
        }

        public static DbConnectionManager Current { get; set; }

        public DbProviderFactory ProviderFactory { get; }

        public string ConnectionString { get; }

        /// <summary>A new, closed connection; the data layer's extensions open it while they use it.</summary>
        public IDbConnection GetDbConnection()
        {
            var connection = ProviderFactory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        /// <summary>A new, open connection; dispose it when done.</summary>
        public DatabaseConnection GetDatabaseConnection() => new DatabaseConnection(GetDbConnection());

        public DbParameter CreateParameter(string name, object value)
        {
            var parameter = ProviderFactory.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }
    }
}
