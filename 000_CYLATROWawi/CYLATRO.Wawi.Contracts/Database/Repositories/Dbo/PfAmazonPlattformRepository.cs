using System.Data;

namespace CYLATRO.Database.Repositories.Dbo
{
    /// <summary>
    /// Repository of the Amazon marketplaces over a connection of the connection factory; the
    /// connection is opened on first use and closed when the repository is disposed.
    /// </summary>
    public sealed class PfAmazonPlattformRepository : IDisposable
    {
        private readonly Func<IDbConnection> _connectionFactory;
        private IDbConnection _connection;

        public PfAmazonPlattformRepository(Func<IDbConnection> connectionFactory)
        {
            _connectionFactory = connectionFactory;
        }

        private IDbConnection Connection => _connection ??= _connectionFactory();

        public void Dispose()
        {
            _connection?.Dispose();
            _connection = null;
        }
    }
}
