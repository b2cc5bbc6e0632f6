/*
 * Holds the six editable shop parameter values. Each one starts at its value from
 * ParameterDefaults, and each setter goes through the base class's SetField. OpenBrowserCommand is
 * assigned by ParameterController.
 */
using System.Windows.Input;
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;

public sealed class ParameterViewModel : DeprecatedViewModelBase
{
    /// <summary>
    /// These starting values stay in place whenever the stored value is not positive, because
    /// LoadFromDatabase only overwrites with values greater than zero.
    /// </summary>
    private int _anzahlDateien = ParameterDefaults.DefaultAnzahlDateien;
    public int AnzahlDateien
    {
        get => _anzahlDateien;
        set => SetField(ref _anzahlDateien, value);
    }
    
    private int _anzahlArtikelQuickSync = ParameterDefaults.DefaultAnzahlArtikelQuickSync;
    public int AnzahlArtikelQuickSync
    {
        get => _anzahlArtikelQuickSync;
        set => SetField(ref _anzahlArtikelQuickSync, value);
    }

    private int _anzahlBilder = ParameterDefaults.DefaultAnzahlBilder;
    public int AnzahlBilder
    {
        get => _anzahlBilder;
        set => SetField(ref _anzahlBilder, value);
    }

    private int _anzahlBestellungen = ParameterDefaults.DefaultAnzahlBestellungen;
    public int AnzahlBestellungen
    {
        get => _anzahlBestellungen;
        set => SetField(ref _anzahlBestellungen, value);
    }

    private int _archivGroesse = ParameterDefaults.DefaultArchivGroesse;
    public int ArchivGroesse
    {
        get => _archivGroesse;
        set => SetField(ref _archivGroesse, value);
    }

    private int _bildArchivGroesse = ParameterDefaults.DefaultBilderArchivGroesse;
    public int BildArchivGroesse
    {
        get => _bildArchivGroesse;
        set => SetField(ref _bildArchivGroesse, value);
    }

    /// <summary>
    /// The setter is public so that ParameterController can assign a NavigateToUrlCommand in its
    /// object initializer.
    /// </summary>
    public ICommand OpenBrowserCommand { get; set; }
}
