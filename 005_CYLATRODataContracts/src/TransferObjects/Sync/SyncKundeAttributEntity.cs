/*
 * Maps a customer attribute row. The customer key is a plain int read from kKunde, and Wert comes
 * from cValue.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

[ExcludeFromCodeCoverage]
public class SyncKundeAttributEntity
{
    [Column("kKunde")] public int KundeKey { get; set; }

    [Column("cName")] public string? Name { get; set; }

    [Column("cValue")] public string? Wert { get; set; }
}
