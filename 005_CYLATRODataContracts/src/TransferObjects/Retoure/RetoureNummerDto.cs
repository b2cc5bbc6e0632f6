/*
 * Pairs a return's key with its optional number, both init-only.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Retoure;

using Keys;

public class RetoureNummerDto
{
    public RetoureKey RetoureKey { get; init; }

    public string? Nummer { get; init; }
}
