// Part of the SQL Server stand-in: what a received command said (see SqlServerStub).
using System.Data;

namespace CYLATRO.Stubs.SqlServer;

public sealed class StubCommandRecord(string text, CommandType type, IReadOnlyList<KeyValuePair<string, object>> parameters)
{
    public string Text { get; } = text;
    public CommandType Type { get; } = type;
    public IReadOnlyList<KeyValuePair<string, object>> Parameters { get; } = parameters;

    public object this[string parameterName] =>
        Parameters.FirstOrDefault(p => string.Equals(p.Key?.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase)).Value;

    public override string ToString() => $"{Type}: {Text}";
}
