/*
 * Carries a customer address for synchronization as a data contract. Its property names match
 * SyncKundeAdresseEntity, which maps each of them to a database column. Member names are pinned
 * through nameof, so renaming a property also changes its serialized name. All text fields are
 * nullable strings, and only the two integer keys are non-nullable.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

[DataContract(Name = nameof(SyncKundeAdresseDto))]
[ExcludeFromCodeCoverage]
public class SyncKundeAdresseDto
{
    /// <summary>
    /// Same name as the entity property that is read from the RemoteId column.
    /// </summary>
    [DataMember(Name = nameof(kInetAdresse))]
    public int kInetAdresse { get; set; }

    [DataMember(Name = nameof(kAdresse))]
    public int kAdresse { get; set; }

    [DataMember(Name = nameof(Anrede))]
    public string? Anrede { get; set; }

    [DataMember(Name = nameof(Firma))]
    public string? Firma { get; set; }

    [DataMember(Name = nameof(LandIso))]
    public string? LandIso { get; set; }

    [DataMember(Name = nameof(Name))]
    public string? Name { get; set; }

    [DataMember(Name = nameof(Ort))]
    public string? Ort { get; set; }

    [DataMember(Name = nameof(PLZ))]
    public string? PLZ { get; set; }

    /// <summary>
    /// The nameof keeps the ß in the serialized member name.
    /// </summary>
    [DataMember(Name = nameof(Straße))]
    public string? Straße { get; set; }

    [DataMember(Name = nameof(Telefon))]
    public string? Telefon { get; set; }

    [DataMember(Name = nameof(Titel))]
    public string? Titel { get; set; }

    [DataMember(Name = nameof(Vorname))]
    public string? Vorname { get; set; }

    [DataMember(Name = nameof(AdressZusatz))]
    public string? AdressZusatz { get; set; }

    [DataMember(Name = nameof(Mobil))]
    public string? Mobil { get; set; }

    [DataMember(Name = nameof(EMail))]
    public string? EMail { get; set; }

    [DataMember(Name = nameof(Fax))]
    public string? Fax { get; set; }

    [DataMember(Name = nameof(Bundesland))]
    public string? Bundesland { get; set; }

    [DataMember(Name = nameof(Zusatz))]
    public string? Zusatz { get; set; }
}
