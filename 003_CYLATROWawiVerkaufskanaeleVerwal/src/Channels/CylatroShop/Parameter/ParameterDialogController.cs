/*
 * Shows ParameterController inside a dialog. It adds a save command that is backed by the
 * controller's Save command and its CanBeSave check, and a cancel command that is backed by its
 * Cancel command. It also sets the dialog's title and subtitle from the resources.
 */
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter
{
    /// <summary>
    /// Ein DialogController, der den <see cref="ParameterController"/> umhüllt
    /// </summary>
    /// <seealso cref="DialogController{ParameterController}" />
    public sealed class ParameterDialogController : DialogController<ParameterController>, ILocalizable
    {
        public ParameterDialogController(ParameterController dialogContentController) : base(dialogContentController)
        {
            // CanBeSave is passed as a method group, so the dialog can ask the controller for a
            // fresh validation result each time it evaluates the save command.
            DialogCommands.Add(DialogCommandViewModel.SaveCommand(dialogContentController.Save, dialogContentController.CanBeSave, true));
            DialogCommands.Add(DialogCommandViewModel.CancelCommand(dialogContentController.Cancel));
            InitializeLocalizations();
        }

        public void InitializeLocalizations()
        {
            HeaderInformation.Title = VerkaufswegeResources.ParameterDialogController_ParameterDialogController_Title;
            HeaderInformation.SubTitle = VerkaufswegeResources.ParameterDialogController_ParameterDialogController_SubTitle;
        }
    }
}
