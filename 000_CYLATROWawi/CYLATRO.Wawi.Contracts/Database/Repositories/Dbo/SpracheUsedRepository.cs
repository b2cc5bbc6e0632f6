using CYLATRO.Database.Entities.Dbo;

namespace CYLATRO.Database.Repositories.Dbo
{
    /// <summary>
    /// Repository of the languages the program uses, over an open connection.
    /// </summary>
    public class SpracheUsedRepository
    {
        private readonly IDatabaseConnection _connection;

        public SpracheUsedRepository(IDatabaseConnection connection)
        {
            _connection = connection;
        }

        public IEnumerable<SpracheUsedEntity> FindAll() => _connection.FindAll<SpracheUsedEntity>();
    }
}
