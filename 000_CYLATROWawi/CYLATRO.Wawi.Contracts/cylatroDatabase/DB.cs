using System.Data;
using CYLATRO.Database;

namespace cylatroDatabase
{
    /// <summary>
    /// The classic access to the program's database: connections and plain statements with parameters.
    /// </summary>
    public static class DB
    {
        /// <summary>A new connection to the program's database (closed; the data layer opens it while it works).</summary>
        public static IDbConnection ConnectionFactory() => DbConnectionManager.Current.GetDbConnection();

        /// <summary>The first value of the statement's result as text (null when there is none).</summary>
        public static string getScalar(string sql, params cylatroDBParameter[] parameter)
        {
            var value = ConnectionFactory().ExecuteScalar<object>(sql, parameter.Select(p => p.oParameter).ToArray());
            return value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The rows of the statement's result.</summary>
        public static DataTable getDataRows(string sql, params cylatroDBParameter[] parameter)
        {
            using var connection = ConnectionFactory();
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            foreach (var p in parameter)
            {
                command.Parameters.Add(p.oParameter);
            }

            using var reader = command.ExecuteReader();
            var table = new DataTable();
            table.Load(reader);
            return table;
        }
    }
}
