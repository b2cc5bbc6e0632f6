/*
 * Maps a customer address row for synchronization through column attributes. Its property names
 * match SyncKundeAdresseDto, so the two line up property by property. Most column names differ
 * from the property names by a c prefix.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

[ExcludeFromCodeCoverage]
public class SyncKundeAdresseEntity
{
    /// <summary>
    /// kInetAdresse is read from the RemoteId column, not from a column of its own name.
    /// </summary>
    [Column("RemoteId")] public int kInetAdresse { get; set; }
    [Column("kAdresse")] public int kAdresse { get; set; }
    [Column("cAnrede")] public string? Anrede { get; set; }
    [Column("cFirma")] public string? Firma { get; set; }
    [Column("cISO")] public string? LandIso { get; set; }
    [Column("cName")] public string? Name { get; set; }
    [Column("cOrt")] public string? Ort { get; set; }
    [Column("cPLZ")] public string? PLZ { get; set; }
    /// <summary>
    /// Straße maps to cStrasse, which is spelled with ss in the column name.
    /// </summary>
    [Column("cStrasse")] public string? Straße { get; set; }
    [Column("cTel")] public string? Telefon { get; set; }
    [Column("cTitel")] public string? Titel { get; set; }
    [Column("cVorname")] public string? Vorname { get; set; }
    [Column("cAdressZusatz")] public string? AdressZusatz { get; set; }
    [Column("cMobil")] public string? Mobil { get; set; }
    /// <summary>
    /// EMail maps to cMail, not to a name built from the property.
    /// </summary>
    [Column("cMail")] public string? EMail { get; set; }
    [Column("cFax")] public string? Fax { get; set; }
    [Column("cBundesland")] public string? Bundesland { get; set; }
    [Column("cZusatz")] public string? Zusatz { get; set; }
}
