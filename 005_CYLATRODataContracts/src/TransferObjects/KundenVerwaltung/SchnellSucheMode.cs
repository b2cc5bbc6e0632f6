/*
 * Flag set choosing which sources the quick customer search uses, each with a plain label and a
 * German description.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;
/// <summary>
/// Each member is one bit (1 &lt;&lt; n), so modes combine with |; Auftrag | Rechnung is 4 | 8 =
/// 12, which differs from AuftragOrRechnung, its own bit 128. None is 0, and HasFlag(None) is
/// always true.
/// </summary>
[Flags]
public enum SchnellSucheMode
{
    [EnumMember]
    [Display(Name = nameof(None), Description = "Keine Einstellung")]
    None = 0,
    
    [EnumMember]
    [Display(Name = nameof(KundeSuche), Description = "Kundensuche Tabelle verwenden")]
    KundeSuche = 1 << 0,
    
    [EnumMember]
    [Display(Name = nameof(Ansprechpartner), Description = "Nach Ansprechpartner suchen")]
    Ansprechpartner = 1 << 1,
    
    [EnumMember]
    [Display(Name = nameof(Auftrag), Description = "Nach Auftrag suchen")]
    Auftrag = 1 << 2,

    [EnumMember]
    [Display(Name = nameof(Rechnung), Description = "Nach Rechnung suchen")]
    Rechnung = 1 << 3,

    [EnumMember]
    [Display(Name = nameof(PLZ), Description = "Nach Postleitzahl suchen")]
    PLZ = 1 << 4,

    [EnumMember]
    [Display(Name = nameof(Kundengruppe), Description = "Nach Kundengruppe suchen")]
    Kundengruppe = 1 << 5,

    [EnumMember]
    [Display(Name = nameof(Kundenkategorie), Description = "Nach Kundenkategorie suchen")]
    Kundenkategorie = 1 << 6,

    [EnumMember]
    [Display(Name = "Auftrag/Rechnung", Description = "Nach Auftrag oder Rechnung suchen")]
    AuftragOrRechnung = 1 << 7,
    
    /// <summary>
    /// Label is bit 8 (256), the highest used; the next flag would be 1 &lt;&lt; 9 = 512.
    /// </summary>
    [EnumMember]
    [Display(Name = nameof(Label), Description = "Nach Label suchen")]
    Label = 1 << 8
}
