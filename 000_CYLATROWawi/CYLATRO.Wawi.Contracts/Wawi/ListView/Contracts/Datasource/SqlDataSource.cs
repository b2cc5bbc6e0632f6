using CYLATRO.Database;
using CYLATRO.Mvvm.DataSource;

namespace CYLATRO.Wawi.ListView.Contracts.Datasource
{
    /// <summary>
    /// A list data source that reads its rows with a statement (see <see cref="SetSql"/>) through the
    /// program's data layer; the key column tells rows apart.
    /// </summary>
    public class SqlDataSource<T> : ObservableDataSource<T>
    {
        public string Sql { get; private set; }

        public string KeyColumn { get; private set; }

        public void SetSql(string sql, string keyColumn)
        {
            Sql = sql;
            KeyColumn = keyColumn;
        }

        protected override IEnumerable<T> OnFetchData()
        {
            if (string.IsNullOrEmpty(Sql))
            {
                return Enumerable.Empty<T>();
            }

            return DbConnectionManager.Current.GetDbConnection().Query<T>(Sql).ToList();
        }
    }
}
