using CYLATRO.Database;
using CYLATRO.Mvvm.DataSource;

namespace CYLATRO.Wawi.ListView.Contracts.Datasource
{
    /// <summary>
    /// A list data source that reads its rows with a statement (see <see cref="SetSql"/>) through the
    /// program's data layer; the key column tells rows apart. A filter (see <see cref="SetFilter"/>)
    /// narrows the rows with a condition whose values are parameters.
    /// </summary>
    public class SqlDataSource<T> : ObservableDataSource<T>
    {
        public string Sql { get; private set; }

        public string KeyColumn { get; private set; }

        public string Filter { get; private set; }

        private (string Name, object Value)[] _filterParameters = Array.Empty<(string, object)>();

        public void SetSql(string sql, string keyColumn)
        {
            Sql = sql;
            KeyColumn = keyColumn;
        }

        /// <summary>Reads only the rows that meet the condition, e.g. "kLieferant = @kLieferant".</summary>
        public void SetFilter(string condition, params (string Name, object Value)[] parameters)
        {
            Filter = condition;
            _filterParameters = parameters;
        }

        protected override IEnumerable<T> OnFetchData()
        {
            if (string.IsNullOrEmpty(Sql))
            {
                return Enumerable.Empty<T>();
            }

            if (string.IsNullOrEmpty(Filter))
            {
                return DbConnectionManager.Current.GetDbConnection().Query<T>(Sql).ToList();
            }

            return DbConnectionManager.Current.GetDbConnection()
                .Query<T>($"SELECT * FROM ({Sql}) AS Liste WHERE {Filter}",
                    _filterParameters.Select(p => DbConnectionManager.Current.CreateParameter("@" + p.Name, p.Value)).ToArray())
                .ToList();
        }
    }
}
