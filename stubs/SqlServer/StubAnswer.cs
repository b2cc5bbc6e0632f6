// Part of the SQL Server stand-in: one registered answer (see SqlServerStub).
using System.Data;

namespace CYLATRO.Stubs.SqlServer;

public sealed class StubAnswer
{
    internal static readonly StubAnswer Empty = new();

    public string Procedure { get; set; }
    public string TextFragment { get; set; }
    /// <summary>Result sets, in order.</summary>
    public List<DataTable> Tables { get; } = new();
    public object Scalar { get; set; }
    public int RowCount { get; set; } = -1;
    /// <summary>Values handed to the command's output parameters, by parameter name (with or without '@').</summary>
    public Dictionary<string, object> Output { get; } = new(StringComparer.OrdinalIgnoreCase);

    public StubAnswer Returns(DataTable table) { Tables.Add(table); return this; }
    public StubAnswer ReturnsScalar(object value) { Scalar = value; return this; }
    public StubAnswer ReturnsRowCount(int count) { RowCount = count; return this; }
    public StubAnswer ReturnsOutput(string name, object value) { Output[name] = value; return this; }

    internal bool Matches(string text, CommandType type)
    {
        text ??= string.Empty;
        if (Procedure != null)
            return Normalize(text) == Normalize(Procedure);
        return TextFragment != null && text.IndexOf(TextFragment, StringComparison.OrdinalIgnoreCase) >= 0;
    }

    private static string Normalize(string name) =>
        name.Trim().Replace("[", "").Replace("]", "").Split('.').Last().ToLowerInvariant();
}
