/*
 * Content controller for the JSON detail dialog. SetJson stores the text in the view model, and
 * CopyJsonCommand copies it to the Windows clipboard.
 */
using CYLATRO.Infrastructure.Ioc.Interfaces;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using Clipboard = System.Windows.Forms.Clipboard;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;

public class PosQueueJsonDetailController : WawiContentControllerBase<PosQueueJsonDetailViewModel>
{
    public PosQueueJsonDetailController() : base()
    {
        ViewModel = new PosQueueJsonDetailViewModel
        {
            CopyJsonCommand = new DelegateCommand(CopyJson)
        };
    }

    public void SetJson(string json)
    {
        ViewModel.Json = json;
    }

    private void CopyJson()
    {
        // Clipboard.SetText throws for null or empty text, so in that case nothing is copied.
        if (!string.IsNullOrEmpty(ViewModel.Json))
        {
            Clipboard.SetText(ViewModel.Json);
        }
    }
}
