namespace CYLATRO.Ausgabe.Contracts;

/// <summary>
/// A printer the program can print to; <see cref="Value"/> is the name the system knows it by.
/// </summary>
public class Drucker
{
    public Drucker(string name, string value)
    {
        Name = name;
        Value = value;
    }

    /// <summary>No printer chosen.</summary>
    public static Drucker None { get; } = new(string.Empty, string.Empty);

    public string Name { get; }

    public string Value { get; }
}
