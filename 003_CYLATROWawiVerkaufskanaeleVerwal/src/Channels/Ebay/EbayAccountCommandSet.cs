/*
 * Groups the commands for an eBay account editor, building OpenSiteLanguageMappingEditorCommand
 * once from the given editor controller and exposing it read-only.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay
{
    internal class EbayAccountCommandSet
    {
        public EbayAccountCommandSet(EbayAccountEditorController ebayAccountEditorController)
        {
            this.OpenSiteLanguageMappingEditorCommand = new OpenSiteLanguageMappingEditorCommand(ebayAccountEditorController);
        }

        public OpenSiteLanguageMappingEditorCommand OpenSiteLanguageMappingEditorCommand { get; }
    }
}
