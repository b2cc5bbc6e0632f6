/*
 * Offers the platforms that have product pictures for a new eBay account and activates the chosen
 * platform's pictures for that account's eBay user. ShowDialog sets the account on the view model,
 * which OnInitialize creates with a platform list filled from the picture service. It then shows a
 * Yes/No message and activates pictures only when Yes is chosen and an output way is selected.
 */
using System.Collections.Generic;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

internal sealed class EbayPictureController : WawiContentControllerBase<EbayPictureViewModel>
{
    public EbayPictureController(IEbayPictureService ebayPictureService, IMessageWindowService messageWindowService)
    {
        _ebayPictureService = ebayPictureService;
        // A service that lacks the extended interface leaves this field null, so ShowDialog then
        // shows nothing and activates nothing.
        _messageWindowService = messageWindowService as IExtendedMessageWindowService;
    }

    private void AcivatePictures(CYLATRO.Data.Contracts.Keys.EbayUserKey ebayUserKey)
    {
        // ShowDialog calls this only when SelectedOutputWay is set.
        _ebayPictureService.ActivatePicturesForEbayUser(ebayUserKey, ViewModel.SelectedOutputWay);
        Close();
    }

    /// <summary>
    /// Asks whether the pictures of a platform shall be used for the new eBay account and activates
    /// them for its eBay user when the user agrees.
    /// </summary>
    internal void ShowDialog(IEbayAccount account)
    {
        Initialize();
        ViewModel.EbayAccount = account;

        var yesCommand = new DialogCommandViewModel(VerkaufswegeResources.EbayPictureView_Confirm_Yes, DialogResult.Yes, isDefault: true);
        var noCommand = new DialogCommandViewModel(VerkaufswegeResources.EbayPictureView_Confirm_No, DialogResult.No, isCancel: true);

        // The result is compared by reference with yesCommand, so No, any other way of closing, or
        // a null service means no activation.
        if (_messageWindowService?.ShowCustomMessage(ViewModel, VerkaufswegeResources.EbayPictureView_Title, new List<IDialogCommandViewModel> { yesCommand, noCommand }) == yesCommand
            && ViewModel.SelectedOutputWay is not null)
        {
            AcivatePictures(account.EbayUserKey);
        }
    }

    private IEnumerable<IOutputWayModel> GetOutputWays()
    {
        return _ebayPictureService.GetAllPlattformsForProductPictures();
    }

    protected override void OnInitialize()
    {
        ViewModel = new EbayPictureViewModel
        {
            OutputWayDataSource = new(GetOutputWays)
        };
        // Loading at once fills the list before the dialog is shown.
        ViewModel.OutputWayDataSource.RefreshData();
    }

    private readonly IEbayPictureService _ebayPictureService;
    private readonly IExtendedMessageWindowService? _messageWindowService;
}
