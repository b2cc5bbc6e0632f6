// Part of the SQL Server stand-in: a command parameter (see SqlServerStub).
using System.Data;
using System.Data.Common;

namespace CYLATRO.Stubs.SqlServer;

public sealed class StubParameter : DbParameter
{
    public override DbType DbType { get; set; } = DbType.String;
    public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
    public override bool IsNullable { get; set; } = true;
    public override string ParameterName { get; set; } = "";
    public override string SourceColumn { get; set; } = "";
    /// <summary>
    /// Setting Value leaves DbType at String here; SqlParameter infers the type from the value.
    /// </summary>
    public override object Value { get; set; }
    public override bool SourceColumnNullMapping { get; set; }
    public override int Size { get; set; }
    public override void ResetDbType() => DbType = DbType.String;
}
