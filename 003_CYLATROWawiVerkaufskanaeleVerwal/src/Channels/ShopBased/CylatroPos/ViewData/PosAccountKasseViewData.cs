/*
 * Wraps one POS register (Kasse) as a list-view row. Each column property reads straight through
 * to the wrapped register, so the row always shows the register's current state. IstGesperrt is
 * the only editable column, and it writes back into the register through Set.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using cylatroDatabase.classes.cylatroDBClasses;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

internal class PosAccountKasseViewData : DeprecatedViewModelBase
{
    public PosAccountKasseViewData(IPosAccountKasse kasse)
    {
        Kasse = kasse;
    }

    /// <summary>
    /// These two properties are marked as non-visible columns. They carry the wrapped register and
    /// its subshop key for code that works with the row.
    /// </summary>
    [ListViewColumnSettings(false, false, 9999)]
    public IPosAccountKasse Kasse { get; }

    [ListViewColumnSettings(false, false, 9999)]
    public ShopSubshopKey SubshopKey => Kasse.SubshopKey;

    /// <summary>
    /// Comes from static global state for the current Mandant, not from the register, so every row
    /// shows the same number.
    /// </summary>
    [ListViewColumnSettings(true, true, 2, 80)]
    [Display(ResourceType = typeof(VerwaltungResources), Name = "Verkaufskanal_CylatroPos_RegisterList_Mandant")]
    public int MandantId => cylatroMandant.AktuellerMandant.kMandant;

    [ListViewColumnSettings(true, true, 3, 125)]
    [Display(ResourceType = typeof(VerwaltungResources), Name = "Verkaufskanal_CylatroPos_RegisterList_Description")]
    public string Description => Kasse.Description;

    [ListViewColumnSettings(true, true, 1, 125)]
    [Display(ResourceType = typeof(VerwaltungResources), Name = "Verkaufskanal_CylatroPos_RegisterList_AuthToken")]
    public string AuthToken => Kasse.AuthToken;

    [Editable(true)]
    [ListViewColumnSettings(true, true, 4, 80)]
    [Display(ResourceType = typeof(VerwaltungResources), Name = "Verkaufskanal_CylatroPos_RegisterList_IsClosed")]
    public bool IstGesperrt
    {
        get => Kasse.IstGesperrt;
        // There is no backing field. Set receives a lambda that writes into the register, the
        // register's current value and the new value.
        set => Set(istGesperrt => Kasse.IstGesperrt = istGesperrt, Kasse.IstGesperrt, value);
    }
}
