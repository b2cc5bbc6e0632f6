namespace CYLATRO.Wawi.Sync.Core.Services.Pos;

/// <summary>
/// The step at which the synchronisation of a POS sale failed, as the sync server numbers it
/// (0: none). The program names no step; a value is shown by its number.
/// </summary>
public enum PosStepType
{
}
