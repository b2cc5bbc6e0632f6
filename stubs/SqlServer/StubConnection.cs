// Part of the SQL Server stand-in: a connection that reaches no server (see SqlServerStub).
using System.Data;
using System.Data.Common;

namespace CYLATRO.Stubs.SqlServer;

public sealed class StubConnection : DbConnection
{
    private ConnectionState state = ConnectionState.Closed;
    private string database = "";

    public override string ConnectionString { get; set; } = "";
    public override string Database => database;
    public override string DataSource => "stub";
    public override string ServerVersion => "16.0";
    public override ConnectionState State => state;

    public override void ChangeDatabase(string databaseName) => database = databaseName;
    /// <summary>
    /// Open only sets State, where SqlConnection connects to a server; ServerVersion is fixed here
    /// rather than read from the server.
    /// </summary>
    public override void Open() => state = ConnectionState.Open;
    public override void Close() => state = ConnectionState.Closed;

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new StubTransaction(this, isolationLevel);
    protected override DbCommand CreateDbCommand() => new StubCommand { Connection = this };
    protected override DbProviderFactory DbProviderFactory => SqlServerStubFactory.Instance;
}
