// Part of the SQL Server stand-in: a command that is recorded and answered, never run (see SqlServerStub).
using System.Data;
using System.Data.Common;

namespace CYLATRO.Stubs.SqlServer;

public sealed class StubCommand : DbCommand
{
    private readonly StubParameterCollection parameters = new();

    public override string CommandText { get; set; } = "";
    public override int CommandTimeout { get; set; } = 30;
    public override CommandType CommandType { get; set; } = CommandType.Text;
    public override bool DesignTimeVisible { get; set; }
    public override UpdateRowSource UpdatedRowSource { get; set; }
    protected override DbConnection DbConnection { get; set; }
    protected override DbParameterCollection DbParameterCollection => parameters;
    protected override DbTransaction DbTransaction { get; set; }

    internal IEnumerable<DbParameter> StubParameters => parameters.Cast<DbParameter>();

    public override void Cancel() { }
    public override void Prepare() { }
    protected override DbParameter CreateDbParameter() => new StubParameter();

    /// <summary>
    /// Nothing is run: the count is the registered RowCount or, if that is -1, the rows of all
    /// registered tables, where SqlCommand returns the rows the statement affected.
    /// </summary>
    public override int ExecuteNonQuery()
    {
        var answer = Run();
        return answer.RowCount >= 0 ? answer.RowCount : answer.Tables.Sum(t => t.Rows.Count);
    }

    public override object ExecuteScalar()
    {
        var answer = Run();
        if (answer.Scalar != null)
            return answer.Scalar;
        var table = answer.Tables.FirstOrDefault();
        return table is { Rows.Count: > 0, Columns.Count: > 0 } ? table.Rows[0][0] : null;
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
        var answer = Run();
        var tables = answer.Tables.Count > 0 ? answer.Tables.Select(t => t.Copy()).ToArray() : new[] { new DataTable() };
        return new DataTableReader(tables);
    }

    private StubAnswer Run()
    {
        var answer = SqlServerStub.Answer(this);
        foreach (var parameter in StubParameters.Where(p => p.Direction != ParameterDirection.Input))
            if (answer.Output.TryGetValue(parameter.ParameterName, out var value) ||
                answer.Output.TryGetValue(parameter.ParameterName.TrimStart('@'), out value) ||
                answer.Output.TryGetValue("@" + parameter.ParameterName, out value))
                parameter.Value = value ?? DBNull.Value;
        return answer;
    }
}
