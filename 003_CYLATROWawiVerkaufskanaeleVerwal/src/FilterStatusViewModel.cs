/*
 * Pairs an active or inactive filter status with a display name for a selection list. The name is
 * read through GetDisplayNameFromEnum, and each enum member carries a Display attribute that
 * points to a VerwaltungResources entry.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Wawi.Mvvm.ComponentModel;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal class FilterStatusViewModel
{
    internal FilterStatusViewModel(StatusType status)
    {
        // Name is computed once here and is get-only, so it keeps the text from construction time.
        Name = status.GetDisplayNameFromEnum();
        Status = status;
    }

    public enum StatusType
    {
        [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Combobox_Item_Aktiv))]
        Aktiv,
        [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Combobox_Item_Inaktiv))]
        Inaktiv
    }

    public StatusType Status { get; }
    public string Name { get; }
}
