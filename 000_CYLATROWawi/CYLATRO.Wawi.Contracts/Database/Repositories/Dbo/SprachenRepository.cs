using System.Data;
using CYLATRO.Database.Entities.Dbo;

namespace CYLATRO.Database.Repositories.Dbo
{
    /// <summary>
    /// Repository of the program's languages over a connection of the connection factory; the
    /// connection is opened on first use and closed when the repository is disposed.
    /// </summary>
    public sealed class SprachenRepository : IDisposable
    {
        private readonly Func<IDbConnection> _connectionFactory;
        private IDbConnection _connection;

        public SprachenRepository(Func<IDbConnection> connectionFactory)
        {
            _connectionFactory = connectionFactory;
        }

        private IDbConnection Connection => _connection ??= _connectionFactory();

        public IEnumerable<SpracheEntity> FindAll() => Connection.FindAll<SpracheEntity>();

        public void Dispose()
        {
            _connection?.Dispose();
            _connection = null;
        }
    }
}
