/*
 * Edits the shop sync parameters by copying stored values into the view model and building a DTO
 * back from it. OnInitialize loads the values, and a stored value replaces the view model's
 * default only when it is greater than zero. CanBeSave and SaveChanges each work on a fresh DTO
 * taken from the view model's current values. Validation shows a message on the first failing
 * field. The Cancel command does nothing.
 */
using System.Windows.Input;
using DevExpress.Mvvm;
using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;

public sealed class ParameterController : WawiContentControllerBase<ParameterViewModel>
{
    private readonly IShopParameterService _shopParameterService;
    private readonly ParameterValidationService _parameterValidationService;

    public ParameterController(
        IShopParameterService shopParameterService,
        ParameterValidationService parameterValidationService)
    {
        _shopParameterService = shopParameterService;
        _parameterValidationService = parameterValidationService;

        ViewModel = new ParameterViewModel
        {
            OpenBrowserCommand = new NavigateToUrlCommand(),
        };

        // SaveChanges does not validate by itself, so the save path must check CanBeSave first.
        Save = new DelegateCommand(SaveChanges);
        Cancel = new DelegateCommand(CancelChanges);
    }

    public void LoadFromDatabase()
    {
        var shopParameterDto = _shopParameterService.GetParameter();

        // A stored value of 0 or less is ignored. For example, AnzahlDateien 0 leaves the view
        // model at its default of 100.
        if (shopParameterDto.AnzahlDateien > 0)
        {
            ViewModel.AnzahlDateien = shopParameterDto.AnzahlDateien;
        }

        if (shopParameterDto.AnzahlArtikelQuickSync > 0)
        {
            ViewModel.AnzahlArtikelQuickSync = shopParameterDto.AnzahlArtikelQuickSync;
        }

        if (shopParameterDto.AnzahlBilder > 0)
        {
            ViewModel.AnzahlBilder = shopParameterDto.AnzahlBilder;
        }


        if (shopParameterDto.AnzahlBestellungen > 0)
        {
            ViewModel.AnzahlBestellungen = shopParameterDto.AnzahlBestellungen;
        }

        if (shopParameterDto.ArchivGroesse > 0)
        {
            ViewModel.ArchivGroesse = shopParameterDto.ArchivGroesse;
        }

        if (shopParameterDto.BildArchivGroesse > 0)
        {
            ViewModel.BildArchivGroesse = shopParameterDto.BildArchivGroesse;
        }
    }

    public bool CanBeSave()
    {
        // This builds a new DTO from the view model and shows an error box on the first invalid
        // field.
        return _parameterValidationService.ValidateParameterDto(ShopParameterDto);
    }

    public void SaveChanges()
    {
        _shopParameterService.SaveParameter(ShopParameterDto);
    }

    public void CancelChanges()
    {
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();

        LoadFromDatabase();
    }

    public ICommand Save { get; }

    public ICommand Cancel { get; }

    /// <summary>
    /// Each read builds a new DTO from the view model's current values, so later edits never change
    /// a DTO that was already handed out.
    /// </summary>
    private ShopParameterDto ShopParameterDto
    {
        get
        {
            return new ShopParameterDto
            {
                AnzahlDateien = ViewModel.AnzahlDateien,
                AnzahlArtikelQuickSync = ViewModel.AnzahlArtikelQuickSync,
                AnzahlBilder = ViewModel.AnzahlBilder,
                AnzahlBestellungen = ViewModel.AnzahlBestellungen,
                ArchivGroesse = ViewModel.ArchivGroesse,
                BildArchivGroesse = ViewModel.BildArchivGroesse,
            };
        }
    }
}
