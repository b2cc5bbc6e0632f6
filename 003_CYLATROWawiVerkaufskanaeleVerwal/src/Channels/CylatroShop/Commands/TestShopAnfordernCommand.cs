/*
 * Opens the address stored in the resources in the default browser and ignores the command
 * parameter.
 */
using System;
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Commands;

internal sealed class TestShopAnfordernCommand : CommandBase
{
    public override void Execute(object parameter)
    {
        new UriBuilder(VerkaufswegeResources.TestShopCommand_Execute_Url).Uri.OpenUriWithDefaultBrowser();
    }
}
