/*
 * Builds DataTables for the SQL Server stub from rows given as column and value pairs, plus a
 * one-row user table with the tBenutzer columns.
 */
using System.Data;

namespace CYLATRO.Wawi.Tests
{
    /// <summary>Builds the rows the SQL Server stand-in answers with.</summary>
    internal static class StubRows
    {
        /// <summary>
        /// The columns are the union of all rows' names in first-seen order. Each is typed by its
        /// first value, and a null first value gives an object column.
        /// </summary>
        public static DataTable Table(params (string Column, object Value)[][] rows)
        {
            var table = new DataTable();
            foreach (var (column, value) in rows.SelectMany(row => row).GroupBy(cell => cell.Column).Select(group => group.First()))
            {
                table.Columns.Add(column, value?.GetType() ?? typeof(object));
            }
            foreach (var row in rows)
            {
                var dataRow = table.NewRow();
                foreach (var (column, value) in row)
                {
                    // A null becomes DBNull.Value. A column a row does not name also stays DBNull.
                    dataRow[column] = value ?? DBNull.Value;
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        public static DataTable User(int kBenutzer, string login, string passwort, bool admin) =>
            Table(new[] { ("kBenutzer", (object)kBenutzer), ("cLogin", login), ("cName", login), ("cPasswort", passwort), ("nAdmin", admin) });
    }
}
