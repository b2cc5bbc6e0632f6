/*
 * All queries, scalars and commands run on the one connection opened at construction, each passing
 * its values through the connection's ToParameters; the instance owns that connection, so the
 * caller must dispose it.
 */
using System.Data;

namespace CYLATRO.Database
{
    /// <summary>
    /// A connection to the program's database (from <see cref="DbConnectionManager.Current"/>), opened
    /// when created and closed when disposed.
    /// </summary>
    public class DatabaseConnection : IDatabaseConnection
    {
        /// <summary>
        /// Takes a new closed connection from the manager in Current, which must be set first or
        /// this throws.
        /// </summary>
        public DatabaseConnection()
            : this(DbConnectionManager.Current.GetDbConnection())
        {
        }

        public DatabaseConnection(IDbConnection connection)
        {
            Connection = connection;
            Connection.Open();
        }

        public IDbConnection Connection { get; }

        public IEnumerable<T> Query<T>(string sql, IEnumerable<IDbValue> parameters = null)
            => Connection.Query<T>(sql, MissingPropertiesAction.Ignore, MultipleResultSetsOption.Ignore, Connection.ToParameters(parameters));

        public T ExecuteScalar<T>(string sql, IEnumerable<IDbValue> parameters = null)
            => Connection.ExecuteScalar<T>(sql, Connection.ToParameters(parameters));

        public int Execute(string sql, IEnumerable<IDbValue> parameters = null)
            => Connection.Execute(sql, Connection.ToParameters(parameters));

        public IEnumerable<T> FindAll<T>() => Connection.FindAll<T>();

        /// <summary>
        /// Disposes the connection even when a caller passed it in through the other constructor.
        /// </summary>
        public void Dispose() => Connection.Dispose();
    }
}
