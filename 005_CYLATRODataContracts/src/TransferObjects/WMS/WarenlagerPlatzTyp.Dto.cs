/*
 * Enumerates the types of storage place, each with a Display attribute naming resource keys for a
 * localized name and description on the Resources class. The keys follow one pattern,
 * WarenlagerPlatzTyp_ plus the member and then _Name or _Description, except that Klärplatz uses
 * Klaerplatz without the umlaut. Unlike the status enumeration, no Description attribute from
 * System.ComponentModel is applied, so code reading that attribute finds none here.
 */
using System.ComponentModel.DataAnnotations;

using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS;

public enum WarenlagerPlatzTyp
{
    /// <summary>
    /// Standard is 0 and therefore the value of an uninitialized field or
    /// default(WarenlagerPlatzTyp).
    /// </summary>
    [Display(Name = "WarenlagerPlatzTyp_Standard_Name", Description = "WarenlagerPlatzTyp_Standard_Description", ResourceType = typeof(Resources))]
    Standard = 0,
    [Display(Name = "WarenlagerPlatzTyp_Regalplatz_Name", Description = "WarenlagerPlatzTyp_Regalplatz_Description", ResourceType = typeof(Resources))]
    Regalplatz = 1,
    /// <summary>
    /// No member has the value 2: Regalplatz is 1 and Wareneingang is 3, so casting 2 gives a value
    /// that Enum.IsDefined rejects and that has no display name.
    /// </summary>
    [Display(Name = "WarenlagerPlatzTyp_Wareneingang_Name", Description = "WarenlagerPlatzTyp_Wareneingang_Description", ResourceType = typeof(Resources))]
    Wareneingang = 3,
    [Display(Name = "WarenlagerPlatzTyp_Pickwagen_Name", Description = "WarenlagerPlatzTyp_Pickwagen_Description", ResourceType = typeof(Resources))]
    Pickwagen = 4,
    /// <summary>
    /// The member identifier contains ä, which C# allows; its resource keys spell it ae.
    /// </summary>
    [Display(Name = "WarenlagerPlatzTyp_Klaerplatz_Name", Description = "WarenlagerPlatzTyp_Klaerplatz_Description", ResourceType = typeof(Resources))]
    Klärplatz = 5,
    [Display(Name = "WarenlagerPlatzTyp_Boxenplatz_Name", Description = "WarenlagerPlatzTyp_Boxenplatz_Description", ResourceType = typeof(Resources))]
    Boxenplatz = 6,
    [Display(Name = "WarenlagerPlatzTyp_Palettenplatz_Name", Description = "WarenlagerPlatzTyp_Palettenplatz_Description", ResourceType = typeof(Resources))]
    Palettenplatz = 7,
    [Display(Name = "WarenlagerPlatzTyp_Ladenlokal_Name", Description = "WarenlagerPlatzTyp_Ladenlokal_Description", ResourceType = typeof(Resources))]
    Ladenlokal = 8,
    [Display(Name = "WarenlagerPlatzTyp_Umlagerungsplatz_Name", Description = "WarenlagerPlatzTyp_Umlagerungsplatz_Description", ResourceType = typeof(Resources))]
    Umlagerungsplatz = 9,
    [Display(Name = "WarenlagerPlatzTyp_Systemplatz_Name", Description = "WarenlagerPlatzTyp_Systemplatz_Description", ResourceType = typeof(Resources))]
    Systemplatz = 10,
    [Display(Name = "WarenlagerPlatzTyp_Retourenplatz_Name", Description = "WarenlagerPlatzTyp_Retourenplatz_Description", ResourceType = typeof(Resources))]
    Retourenplatz = 11,
    [Display(Name = "WarenlagerPlatzTyp_Kartonplatz_Name", Description = "WarenlagerPlatzTyp_Kartonplatz_Description", ResourceType = typeof(Resources))]
    Kartonplatz = 12,
    [Display(Name = "WarenlagerPlatzTyp_Automatikplatz_Name", Description = "WarenlagerPlatzTyp_Automatikplatz_Description", ResourceType = typeof(Resources))]
    Automatikplatz = 13,
    /// <summary>
    /// Port through Kommissionierplatz continue without gaps from 14 to 18; a new type needs an
    /// unused number, since each existing integer stays bound to its name.
    /// </summary>
    [Display(Name = "WarenlagerPlatzTyp_Port_Name", Description = "WarenlagerPlatzTyp_Port_Description", ResourceType = typeof(Resources))]
    Port = 14,
    [Display(Name = "WarenlagerPlatzTyp_Rollband_Name", Description = "WarenlagerPlatzTyp_Rollband_Description", ResourceType = typeof(Resources))]
    Rollband = 15,
    [Display(Name = "WarenlagerPlatzTyp_Vorratsplatz_Name", Description = "WarenlagerPlatzTyp_Vorratsplatz_Description", ResourceType = typeof(Resources))]
    Vorratsplatz = 16,
    [Display(Name = "WarenlagerPlatzTyp_Transferplatz_Name", Description = "WarenlagerPlatzTyp_Transferplatz_Description", ResourceType = typeof(Resources))]
    Transferplatz = 17,
    [Display(Name = "WarenlagerPlatzTyp_Kommissionierplatz_Name", Description = "WarenlagerPlatzTyp_Kommissionierplatz_Description", ResourceType = typeof(Resources))]
    Kommissionierplatz = 18
}
