/*
 * Opens a table dialog on one sales order, chosen by the caller's key, in which only the note is
 * written back.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Core.Verkaufskanaele;
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.Verkaufsverwaltung.Contracts.Auftragsdetails;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufsverwaltung
{
    /// <summary>The details of a sales order (Verkauf.tAuftrag): its number and data, its note editable.</summary>
    public sealed class AuftragsdetailsDialogService : IAuftragsdetailsDialogService
    {
        public void EditModel(VerkaufAuftragKey auftragKey)
            => TabellenDialog.Show("Auftrag",
                "SELECT kAuftrag, cAuftragsNr, dErstellt, cAnmerkung FROM Verkauf.tAuftrag WHERE kAuftrag = @kAuftrag",
                "UPDATE Verkauf.tAuftrag SET cAnmerkung = @cAnmerkung WHERE kAuftrag = @kAuftrag",
                new[] { "kAuftrag", "cAuftragsNr", "dErstellt" }, new cylatroDBParameter("@kAuftrag", auftragKey.kAuftrag));
    }
}
