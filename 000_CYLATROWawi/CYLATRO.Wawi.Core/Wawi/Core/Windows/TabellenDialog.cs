using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYLATRO.Wawi.Core.Verkaufskanaele;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// A plain administration window of the program for a list of master data: the rows of a statement
    /// in a grid; on OK each changed row is written back by the update statement, whose parameters are
    /// the row's columns (@column).
    /// </summary>
    public static class TabellenDialog
    {
        public static void Show(string title, string selectSql, string updateSql, string[] readOnlyColumns, params cylatroDBParameter[] selectParameters)
        {
            var rows = Sql.Rows(selectSql, selectParameters);
            using var form = new Form { Text = title, ClientSize = new Size(640, 420), StartPosition = FormStartPosition.CenterParent };
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = rows, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            form.Controls.Add(grid);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            grid.DataBindingComplete += (_, _) =>
            {
                foreach (var column in readOnlyColumns.Where(grid.Columns.Contains))
                {
                    grid.Columns[column].ReadOnly = true;
                }
            };
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (DataRow row in rows.Rows.Cast<DataRow>().Where(row => row.RowState == DataRowState.Modified))
            {
                Sql.Execute(updateSql, rows.Columns.Cast<DataColumn>().Select(column => new cylatroDBParameter("@" + column.ColumnName, row[column])).ToArray());
            }
        }
    }
}
