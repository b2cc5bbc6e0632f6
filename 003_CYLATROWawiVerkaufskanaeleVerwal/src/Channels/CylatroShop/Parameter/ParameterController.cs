/*
 * Loads the shop parameters into a ParameterViewModel and writes them back through the shop
 * parameter gateway, exposing Save and Cancel commands for a dialog. OnInitialize loads from the
 * database after the base initialization. The private ShopParameterDto property builds a new DTO
 * from the view model on each read. That DTO feeds both CanBeSave, which validates through
 * ParameterValidationService, and SaveChanges.
 */
using System.Windows.Input;
using DevExpress.Mvvm;
using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Data.DataGateway.Contracts.Shop;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter
{
    public sealed class ParameterController : WawiContentControllerBase<ParameterViewModel>
    {
        private readonly IShopParameterDataGateway _shopParameterDataGateway;
        private readonly ParameterValidationService _parameterValidationService;

        public ICommand Save { get; }
        public ICommand Cancel { get; }

        public ParameterController(
            IShopParameterDataGateway shopParameterDataGateway, 
            ParameterValidationService parameterValidationService)
        {
            _shopParameterDataGateway = shopParameterDataGateway;
            _parameterValidationService = parameterValidationService;

            // The view model exists from construction on, but holds defaults until
            // LoadFromDatabase copies the stored values into it.
            ViewModel = new ParameterViewModel();

            Save = new DelegateCommand(SaveChanges);
            Cancel = new DelegateCommand(CancelChanges);
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Runs after base.OnInitialize, so the view model is filled once the base setup is
            // done.
            LoadFromDatabase();
        }

        /// <summary>
        /// Lädt die Parameter aus der Datenbank in das ViewModel
        /// </summary>
        public void LoadFromDatabase()
        {
            var parameterDto = _shopParameterDataGateway.GetParameter();

            // Copies the six numeric parameters one by one; a new field on the DTO needs a line
            // here and in ShopParameterDto, or it will not round-trip.
            ViewModel.AnzahlDateien = parameterDto.AnzahlDateien;
            ViewModel.AnzahlArtikelQuickSync = parameterDto.AnzahlArtikelQuickSync;
            ViewModel.AnzahlBilder = parameterDto.AnzahlBilder;
            ViewModel.AnzahlBestellungen = parameterDto.AnzahlBestellungen;
            ViewModel.ArchivGroesse = parameterDto.ArchivGroesse;
            ViewModel.BildArchivGroesse = parameterDto.BildArchivGroesse;
        }

        /// <summary>
        /// Gibt das ShopParameterDto aus den Werten des ViewModels zurück
        /// </summary>
        private ShopParameterDto ShopParameterDto => new ShopParameterDto
        {
            AnzahlDateien = ViewModel.AnzahlDateien,
            AnzahlArtikelQuickSync = ViewModel.AnzahlArtikelQuickSync,
            AnzahlBilder = ViewModel.AnzahlBilder,
            AnzahlBestellungen = ViewModel.AnzahlBestellungen,
            ArchivGroesse = ViewModel.ArchivGroesse,
            BildArchivGroesse = ViewModel.BildArchivGroesse
        };

        /// <summary>
        /// Validiert die Eingaben im ViewModel
        /// </summary>
        /// <returns>true, wenn die Eingaben gültig sind</returns>
        public bool CanBeSave()
        {
            // Checks a DTO freshly built from the current view model, so the result always
            // reflects the latest edits; on failure the validation service also shows an error
            // message for the first rule broken.
            return _parameterValidationService.ValidateParameterDto(ShopParameterDto);
        }

        /// <summary>
        /// Speichert die Änderungen in der Datenbank
        /// </summary>
        public void SaveChanges()
        {
            // Writes the current view model values without validating them itself; validation
            // happens only through CanBeSave, which ParameterDialogController hands to the
            // dialog's save command.
            _shopParameterDataGateway.SaveParameter(ShopParameterDto);
        }

        public void CancelChanges()
        {
        }
    }
}
