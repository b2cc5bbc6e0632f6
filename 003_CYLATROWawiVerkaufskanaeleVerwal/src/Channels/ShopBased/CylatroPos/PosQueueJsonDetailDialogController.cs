/*
 * Wraps PosQueueJsonDetailController in a dialog with a close command and localized header texts.
 * SetJson only forwards to the content controller, so PosQueueController can hand over the row's
 * JSON before it calls ShowDialog.
 */
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;

public class PosQueueJsonDetailDialogController : DialogController<PosQueueJsonDetailController>, ILocalizable
{
    public PosQueueJsonDetailDialogController(PosQueueJsonDetailController dialogContentController) : base(
        dialogContentController)
    {
        DialogCommands.Add(DialogCommandViewModel.CloseCommand());
        InitializeLocalizations();
    }

    public void SetJson(string json)
    {
        DialogContentController.SetJson(json);
    }

    public void InitializeLocalizations()
    {
        HeaderInformation.Title =
            VerwaltungResources.Verkaufskanal_CylatroPos_PosQueue_JsonDetail_DialogHeader_Title;
        HeaderInformation.SubTitle =
            VerwaltungResources.Verkaufskanal_CylatroPos_PosQueue_JsonDetail_DialogHeader_SubTitle;
    }
}
