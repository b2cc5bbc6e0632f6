/*
 * Serializable pair of a print-text key and its name, plus a shared Empty instance whose key is
 * KundenDrucktextKey.Empty and whose Name is left null.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundeDrucktextDto
{
    [DataMember]
    public KundenDrucktextKey KundenDrucktextKey { get; set; } = null!;
    [DataMember]
    public string Name { get; set; } = null!;

    /// <summary>
    /// One instance is shared by every caller, and its setters are public, so changing it changes
    /// Empty everywhere.
    /// </summary>
    public static KundeDrucktextDto Empty { get; } = new()
    {
        KundenDrucktextKey = KundenDrucktextKey.Empty
    };
}
