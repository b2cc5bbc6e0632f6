using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.CoreConnector.Contracts.Versandverwaltung;

namespace CYLATRO.Wawi.Core.Versandverwaltung
{
    /// <summary>The administration of the program's shipping methods (dbo.tversandart).</summary>
    public sealed class VersandverwaltungCoreConnector : IVersandverwaltungCoreConnector
    {
        public void VersandartenOeffnen()
            => TabellenDialog.Show("Versandarten",
                "SELECT kVersandArt, cName, fPreis, cAktiv FROM dbo.tversandart",
                "UPDATE dbo.tversandart SET cName = @cName, fPreis = @fPreis, cAktiv = @cAktiv WHERE kVersandArt = @kVersandArt",
                new[] { "kVersandArt" });
    }
}
