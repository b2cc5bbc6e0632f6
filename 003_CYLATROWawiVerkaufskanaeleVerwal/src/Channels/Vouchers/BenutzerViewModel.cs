using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;

/// <summary>
/// Lokale Konvertierung für Benutzer.
/// </summary>
internal class BenutzerViewModel(IBenutzer benutzer) : DeprecatedViewModelBase
{
    /// <summary>
    /// Schlüssel des Benutzers.
    /// </summary>
    [ListViewColumnSettings(false, false, 9999)]
    public BenutzerKey BenutzerKey => Benutzer.BenutzerKey;

    /// <summary>
    /// Anzeige des Benutzernamens für die Liste.
    /// </summary>
    [Display(Name = nameof(VerwaltungResources.Verkaufskanal_Vouchers_Spalte_BenutzerName), ResourceType = typeof(VerwaltungResources))]
    [ListViewColumnSettings(true, true, 1, 125)]
    public string BenutzerName => Benutzer.BenutzerName;

    /// <summary>
    /// Anzeige der Berechtigung für die Liste.
    /// </summary>
    [Display(Name = nameof(VerwaltungResources.Verkaufskanal_Vouchers_Spalte_Berechtigt), ResourceType = typeof(VerwaltungResources))]
    [ListViewColumnSettings(true, true, 2, 60)]
    public bool IstBerechtigt => Benutzer.IstBerechtigt;

    /// <summary>
    /// Zugriff auf das Interface.
    /// </summary>
    [ListViewColumnSettings(false, false, 9999)]
    public IBenutzer Benutzer { get; } = benutzer;
}
