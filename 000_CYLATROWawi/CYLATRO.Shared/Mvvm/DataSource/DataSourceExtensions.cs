namespace CYLATRO.Mvvm.DataSource
{
    public static class DataSourceExtensions
    {
        /// <summary>Whether the data source holds no items.</summary>
        public static bool IsEmpty<T>(this IDataSource<T> dataSource) => !dataSource.Any();
    }
}
