namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi
{
    #region Using Directives

    using System;

    using CYLATRO.Wawi.Verkaufskanaele.Properties;

    #endregion

    /// <summary>
    /// Dialog shell for the BI channel. It binds the base controller to DistributionType.BI and
    /// supplies only the header texts.
    /// </summary>
    internal sealed class BiDialogController : VerwaltungDialogControllerBase
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        public BiDialogController(VerwaltungController dialogContentController) : base(dialogContentController,
            global::CYLATRO.Data.Contracts.TransferObjects.Distribution.DistributionType.BI)
        {
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            // Header texts come from resources. The documentation link must be an absolute URI
            // string, or the Uri constructor throws.
            HeaderInformation.Title = VerwaltungResources.Verkaufskanal_BI_DialogHeader_Title;
            HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_BI_DialogHeader_SubTitle;
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Verkaufskanal_BI_DialogHeader_DocumentationLink);
        }

        #endregion
    }
}
