/*
 * Carries one customer attribute, a name and a value for a customer key, as an init-only data
 * contract for synchronization.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

[DataContract(Name = nameof(SyncKundeAttributDto))]
[ExcludeFromCodeCoverage]
public class SyncKundeAttributDto
{
    [DataMember(Name = nameof(KundeKey))] public KundeKeyContract KundeKey { get; init; }

    [DataMember(Name = nameof(Name))] public string? Name { get; init; }

    [DataMember(Name = nameof(Wert))] public string? Wert { get; init; }
}
