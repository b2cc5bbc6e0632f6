namespace CYLATRO.Entities.Amazon.Enums;

/// <summary>
/// The status a report request is stored with.
/// </summary>
public enum BerichtsAnfrageStatus : byte
{
    Initial = 0
}
