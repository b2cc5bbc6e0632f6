using System.Data;
using CYLATRO.Database;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>Statements with parameters on a connection of the program's data layer.</summary>
    internal static class Sql
    {
        public static DataTable Rows(string sql, params cylatroDBParameter[] parameters) => DB.getDataRows(sql, parameters);

        public static int Execute(string sql, params cylatroDBParameter[] parameters)
        {
            using var connection = DB.ConnectionFactory();
            return connection.Execute(sql, parameters.Select(parameter => parameter.oParameter).ToArray());
        }

        public static T Scalar<T>(string sql, params cylatroDBParameter[] parameters)
        {
            using var connection = DB.ConnectionFactory();
            return connection.ExecuteScalar<T>(sql, parameters.Select(parameter => parameter.oParameter).ToArray());
        }

        public static T Field<T>(this DataRow row, string column, T fallback = default)
        {
            if (!row.Table.Columns.Contains(column) || row[column] is DBNull)
            {
                return fallback;
            }
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return row[column] is T value ? value : (T)Convert.ChangeType(row[column], type);
        }
    }
}
