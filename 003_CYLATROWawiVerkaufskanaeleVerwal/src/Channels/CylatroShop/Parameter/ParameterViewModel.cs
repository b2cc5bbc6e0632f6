/*
 * Holds six integer values for the parameter view, from AnzahlDateien to BildArchivGroesse. Each
 * is kept in a private field and set through SetField from ViewModelBase. Nothing here loads,
 * checks or saves the values, so they carry no range limits.
 */
using CYLATRO.Mvvm.ViewModel;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter;

public sealed class ParameterViewModel : ViewModelBase
{
    /// <summary>
    /// All six fields start at 0 until they are first set.
    /// </summary>
    private int _anzahlDateien;
    private int _anzahlArtikelQuickSync;
    private int _anzahlBilder;
    private int _anzahlBestellungen;
    private int _archivGroesse;
    private int _bildArchivGroesse;

    public int AnzahlDateien
    {
        get => _anzahlDateien;
        set => SetField(ref _anzahlDateien, value);
    }

    public int AnzahlArtikelQuickSync
    {
        get => _anzahlArtikelQuickSync;
        set => SetField(ref _anzahlArtikelQuickSync, value);
    }

    public int AnzahlBilder
    {
        get => _anzahlBilder;
        set => SetField(ref _anzahlBilder, value);
    }

    public int AnzahlBestellungen
    {
        get => _anzahlBestellungen;
        set => SetField(ref _anzahlBestellungen, value);
    }

    public int ArchivGroesse
    {
        get => _archivGroesse;
        set => SetField(ref _archivGroesse, value);
    }

    public int BildArchivGroesse
    {
        get => _bildArchivGroesse;
        set => SetField(ref _bildArchivGroesse, value);
    }
}
