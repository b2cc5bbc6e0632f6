/*
 * Opens a generic table dialog titled "Kundengruppen" over the customer group table. The select
 * fills the grid, and the update writes the edited name, discount and net-price flag back, keyed
 * by the group id column.
 */
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.CoreConnector.Contracts.Kundenverwaltung;

namespace CYLATRO.Wawi.Core.Kundenverwaltung
{
    /// <summary>The program's customer group administration (dbo.tKundenGruppe).</summary>
    public sealed class CustomerGroupCoreConnector : ICustomerGroupCoreConnector
    {
        public void ShowDialog()
            => TabellenDialog.Show("Kundengruppen",
                "SELECT kKundenGruppe, cName, fRabatt, nNettoPreise FROM dbo.tKundenGruppe",
                "UPDATE dbo.tKundenGruppe SET cName = @cName, fRabatt = @fRabatt, nNettoPreise = @nNettoPreise WHERE kKundenGruppe = @kKundenGruppe",
                new[] { "kKundenGruppe" });
    }
}
