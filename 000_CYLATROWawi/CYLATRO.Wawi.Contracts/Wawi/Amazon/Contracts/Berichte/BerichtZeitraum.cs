namespace CYLATRO.Wawi.Amazon.Contracts.Berichte;

/// <summary>
/// The period a scheduled Amazon report covers.
/// </summary>
public enum BerichtZeitraum : byte
{
    Ohne,
    Relativ,
    Absolut
}
