namespace CYLATRO.Database
{
    /// <summary>
    /// A connection to the program's database; disposing it closes it.
    /// </summary>
    public interface IDatabaseConnection : IDisposable
    {
        IEnumerable<T> Query<T>(string sql, IEnumerable<IDbValue> parameters = null);

        T ExecuteScalar<T>(string sql, IEnumerable<IDbValue> parameters = null);

        int Execute(string sql, IEnumerable<IDbValue> parameters = null);

        IEnumerable<T> FindAll<T>();
    }
}
