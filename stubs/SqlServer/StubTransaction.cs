// Part of the SQL Server stand-in: a transaction that holds nothing (see SqlServerStub).
using System.Data;
using System.Data.Common;

namespace CYLATRO.Stubs.SqlServer;

public sealed class StubTransaction(DbConnection connection, IsolationLevel isolationLevel) : DbTransaction
{
    public override IsolationLevel IsolationLevel { get; } = isolationLevel;
    protected override DbConnection DbConnection { get; } = connection;
    public override void Commit() { }
    public override void Rollback() { }
}
