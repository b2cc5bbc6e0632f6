// Part of the SQL Server stand-in: the provider factory that the settings name (see SqlServerStub).
using System.Configuration;
using System.Data.Common;
using System.IO;

namespace CYLATRO.Stubs.SqlServer;

public sealed class SqlServerStubFactory : DbProviderFactory
{
    public static readonly SqlServerStubFactory Instance = new();

    // The program names the data file in its settings; tests register their own answers instead.
    static SqlServerStubFactory()
    {
        var file = ConfigurationManager.AppSettings["SqlServerStub.DataFile"];
        if (!string.IsNullOrEmpty(file))
            SqlServerStub.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
    }

    public override DbConnection CreateConnection() => new StubConnection();
    public override DbCommand CreateCommand() => new StubCommand();
    public override DbParameter CreateParameter() => new StubParameter();
}
