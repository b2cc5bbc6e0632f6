/*
 * Checks that the container Bootstrapper.Start builds resolves each channel type's management
 * dialog controller by the type's name. Where an editor type is given, it also checks the account
 * editor. Each case resets the SQL Server stub and scripts the tBenutzer row the start reads
 * before starting. A null editor skips the editor check.
 */
using System.Data;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>
    /// The start finds VerkaufskanaeleModule beside the program and configures it: each channel type's
    /// management dialog and account editor come from its keyed registrations. The Amazon editor
    /// is registered too but holds WPF types.
    /// </summary>
    [Collection("SqlServerStub")]
    public class ModuleTests
    {
        /// <summary>
        /// Rows with null as the third value only check the dialog controller.
        /// </summary>
        [Theory]
        [InlineData(DistributionType.Verkaufskanaele, typeof(VerkaufskanaeleDialogController), null)]
        [InlineData(DistributionType.Konten, typeof(KontenDialogController), null)]
        [InlineData(DistributionType.Amazon, typeof(AmazonDialogController), null)]
        [InlineData(DistributionType.CylatroPos, typeof(PosDialogController), typeof(PosAccountEditorController))]
        [InlineData(DistributionType.Ebay, typeof(EbayDialogController), typeof(EbayAccountEditorController))]
        [InlineData(DistributionType.CylatroConnector, typeof(ConnectorDialogController), typeof(ConnectorAccountEditorController))]
        [InlineData(DistributionType.CylatroShop, typeof(ShopDialogController), typeof(ShopEditorController))]
        [InlineData(DistributionType.SCX, typeof(SCXDialogController), typeof(ScxAccountEditorController))]
        [InlineData(DistributionType.Vouchers, typeof(VouchersDialogController), typeof(VouchersEditorController))]
        [InlineData(DistributionType.BI, typeof(BiDialogController), typeof(BiEditorController))]
        public void TheStartedContainerResolvesTheChannelTypesDialogAndEditorByItsName(DistributionType type, Type dialog, Type? editor)
        {
            // The reset drops answers from earlier cases before the user row is scripted again.
            SqlServerStub.Reset();
            var user = new DataTable();
            user.Columns.Add("kBenutzer", typeof(int));
            user.Columns.Add("cLogin");
            user.Columns.Add("cName");
            user.Columns.Add("cPasswort");
            user.Columns.Add("nAdmin", typeof(bool));
            // The row's login and password match those in the settings below.
            user.Rows.Add(1, "admin", "admin", "geheim", true);
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(user);

            // The settings name the SQL Server stub as the provider.
            var container = Bootstrapper.Start(new WawiSettings
            {
                ProviderName = "CYLATRO.Stubs.SqlServer", ServerAdress = "localhost", DatabaseName = "cylatro",
                WawiUserName = "admin", WawiUserPassword = "geheim", MandantId = 1,
            });

            // Registrations are keyed by the enum member's name.
            Assert.IsType(dialog, container.GetInstance<IVerwaltungDialogController>(type.ToString()));
            // Channel types without an editor in their row skip this check.
            if (editor is not null)
            {
                Assert.IsType(editor, container.GetInstance<IVerwaltungAccountControllerBase>(type.ToString()));
            }
        }
    }
}
