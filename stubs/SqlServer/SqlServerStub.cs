// Stand-in for SQL Server (can't be had here): runs no SQL. It records every command it receives and answers
// each one from what its user registered (rows, a scalar, output values or a row count), matched by stored
// procedure name or by a fragment of the command text; anything unmatched gets an empty result.
using System.Collections.Concurrent;
using System.Data;
using System.IO;
using Newtonsoft.Json.Linq;

namespace CYLATRO.Stubs.SqlServer;

public static class SqlServerStub
{
    private static readonly List<StubAnswer> answers = new();
    private static readonly ConcurrentQueue<StubCommandRecord> commands = new();

    /// <summary>Every command received since the last <see cref="Reset"/>, in order.</summary>
    public static IReadOnlyList<StubCommandRecord> Commands => commands.ToList();

    public static void Reset()
    {
        lock (answers) answers.Clear();
        while (commands.TryDequeue(out _)) { }
    }

    public static StubAnswer Register(StubAnswer answer)
    {
        lock (answers) answers.Add(answer);
        return answer;
    }

    /// <summary>Answers a stored procedure of this name (schema prefix and brackets ignored).</summary>
    public static StubAnswer ForProcedure(string name) => Register(new StubAnswer { Procedure = name });

    /// <summary>Answers any command whose text contains this fragment.</summary>
    public static StubAnswer ForText(string fragment) => Register(new StubAnswer { TextFragment = fragment });

    internal static StubAnswer Answer(StubCommand command)
    {
        commands.Enqueue(new StubCommandRecord(command.CommandText, command.CommandType,
            command.StubParameters.Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value)).ToList()));
        lock (answers)
            // The latest registration wins, so a test can override what the data file says.
            return answers.LastOrDefault(a => a.Matches(command.CommandText, command.CommandType)) ?? StubAnswer.Empty;
    }

    /// <summary>
    /// Loads registrations from a JSON file: an array of { "procedure" | "text", "rows": [ {column: value} ],
    /// "scalar", "rowCount", "output": { name: value } }.
    /// </summary>
    public static void Load(string path)
    {
        foreach (var entry in JArray.Parse(File.ReadAllText(path)).OfType<JObject>())
        {
            var answer = new StubAnswer
            {
                Procedure = (string)entry["procedure"],
                TextFragment = (string)entry["text"],
                Scalar = entry["scalar"]?.ToObject<object>(),
                RowCount = (int?)entry["rowCount"] ?? -1,
            };
            if (entry["rows"] is JArray rows)
                answer.Tables.Add(ToTable(rows));
            if (entry["output"] is JObject output)
                foreach (var property in output.Properties())
                    answer.Output[property.Name] = property.Value.ToObject<object>();
            Register(answer);
        }
    }

    private static DataTable ToTable(JArray rows)
    {
        var table = new DataTable();
        foreach (var row in rows.OfType<JObject>())
        {
            foreach (var property in row.Properties().Where(p => !table.Columns.Contains(p.Name)))
                table.Columns.Add(property.Name, property.Value.Type switch
                {
                    JTokenType.Integer => typeof(int),
                    JTokenType.Float => typeof(decimal),
                    JTokenType.Boolean => typeof(bool),
                    JTokenType.Date => typeof(DateTime),
                    _ => typeof(string),
                });
            var dataRow = table.NewRow();
            foreach (var property in row.Properties())
                dataRow[property.Name] = property.Value.Type == JTokenType.Null ? DBNull.Value : property.Value.ToObject(table.Columns[property.Name].DataType);
            table.Rows.Add(dataRow);
        }
        return table;
    }
}
