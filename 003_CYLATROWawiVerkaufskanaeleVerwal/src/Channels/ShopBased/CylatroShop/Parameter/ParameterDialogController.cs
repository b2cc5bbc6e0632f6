/*
 * Places ParameterController in a dialog with a save command and a cancel command. The save
 * command is given both Save and CanBeSave. The header title, subtitle and documentation link are
 * read from localized resources when the dialog is built.
 */
using System;
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;

public sealed class ParameterDialogController : DialogController<ParameterController>, ILocalizable
{
    public ParameterDialogController(ParameterController dialogContentController)
        : base(dialogContentController)
    {
        DialogCommands.Add(DialogCommandViewModel.SaveCommand(dialogContentController.Save,
            dialogContentController.CanBeSave));
        DialogCommands.Add(DialogCommandViewModel.CancelCommand(dialogContentController.Cancel));

        InitializeLocalizations();
    }

    public void InitializeLocalizations()
    {
        HeaderInformation.Title = VerkaufswegeResources.ParameterDialogController_ParameterDialogController_Title;
        HeaderInformation.SubTitle = VerkaufswegeResources.ParameterDialogController_ParameterDialogController_SubTitle;
        // The Uri constructor throws if the resource text is not a valid absolute URI, and that
        // would stop the dialog from being built.
        HeaderInformation.DocumentationLink =
            new Uri(VerkaufswegeResources.ParameterDialogController_ParameterDialogController_Url);
    }
}
