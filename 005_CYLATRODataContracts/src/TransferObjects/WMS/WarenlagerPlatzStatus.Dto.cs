/*
 * Defines five states for a storage place, numbered 0 to 4. Each has a Display attribute whose
 * Name and Description are resource keys looked up on the Resources class, plus a fixed German
 * Description attribute.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS;

public enum WarenlagerPlatzStatus
{
    /// <summary>
    /// The keys are plain strings, so a typo in one is not caught by the compiler and only shows at
    /// runtime when the display name or description is resolved.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "WarenlagerPlatzStatus_Aktiv_Name", Description = "WarenlagerPlatzStatus_Aktiv_Description")]
    [Description("Der Platz ist aktiv und verfügbar")]
    Aktiv = 0,
    [Display(ResourceType = typeof(Resources), Name = "WarenlagerPlatzStatus_Gesperrt_Name", Description = "WarenlagerPlatzStatus_Gesperrt_Description")]
    [Description("Der Platz ist gesperrt")]
    Gesperrt = 1,
    [Display(ResourceType = typeof(Resources), Name = "WarenlagerPlatzStatus_InventurGesperrt_Name", Description = "WarenlagerPlatzStatus_InventurGesperrt_Description")]
    [Description("Der Platz ist für eine Inventur vorgehen und kann nicht verwendet werden")]
    InventurGesperrt = 2,
    [Display(ResourceType = typeof(Resources), Name = "WarenlagerPlatzStatus_Inaktiv_Name", Description = "WarenlagerPlatzStatus_Inaktiv_Description")]
    [Description("Der Platz ist deaktiv und wird nicht mehr verwendet")]
    Inaktiv = 3,
    [Display(ResourceType = typeof(Resources), Name = "WarenlagerPlatzStatus_Geloescht_Name", Description = "WarenlagerPlatzStatus_Geloescht_Description")]
    [Description("Der Platz wurdee geloescht und wir nur noch für die Artikelhistorie verwendet.")]
    Geloescht = 4
}
