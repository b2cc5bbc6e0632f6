/*
 * Command that opens the site language mapping editor by forwarding each execution to the
 * controller it was constructed with.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay
{
    internal class OpenSiteLanguageMappingEditorCommand : CommandBase
    {
        private readonly EbayAccountEditorController _ebayAccountEditorController;

        public OpenSiteLanguageMappingEditorCommand(EbayAccountEditorController ebayAccountEditorController)
        {
            _ebayAccountEditorController = ebayAccountEditorController;
        }

        /// <summary>
        /// The command parameter is ignored; every call goes to OpenSprachverwaltung on the same
        /// controller.
        /// </summary>
        public override void Execute(object parameter)
        {
            _ebayAccountEditorController.OpenSprachverwaltung();
        }
    }
}
