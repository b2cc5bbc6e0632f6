/*
 * Asks the user for an article number in a small modal dialog and looks it up in dbo.tArtikel.
 * SelectSingle chains the two steps. A cancelled or blank dialog returns null without querying,
 * and an unknown number also returns null. FindByArtikelNummer does the lookup on its own and
 * needs no UI.
 */
using System.Drawing;
using System.Windows.Forms;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.CoreConnector.Contracts.Artikel;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Artikel
{
    /// <summary>
    /// Lets the user pick an article by its article number (dbo.tArtikel.cArtNr).
    /// </summary>
    public sealed class ArtikelBrowser : IArtikelBrowser
    {
        internal const string ArtikelSql = "SELECT kArtikel, cArtNr FROM dbo.tArtikel WHERE cArtNr = @cArtNr";

        public ArtikelBrowserAuswahl SelectSingle()
        {
            var artikelNummer = AskArtikelNummer();
            return artikelNummer == null ? null : FindByArtikelNummer(artikelNummer);
        }

        /// <summary>The article of this number; null when there is none.</summary>
        internal static ArtikelBrowserAuswahl FindByArtikelNummer(string artikelNummer)
        {
            // The name is given without "@", which cylatroDBParameter adds. When several rows
            // match, only the first one is used.
            var rows = DB.getDataRows(ArtikelSql, new cylatroDBParameter("cArtNr", artikelNummer));
            if (rows.Rows.Count == 0)
            {
                return null;
            }

            return new ArtikelBrowserAuswahl
            {
                ArtikelKey = new ArtikelKey(Convert.ToInt32(rows.Rows[0]["kArtikel"])),
                ArtikelNummer = Convert.ToString(rows.Rows[0]["cArtNr"]),
            };
        }

        private static string AskArtikelNummer()
        {
            using var form = new Form { Text = "Artikel auswählen", ClientSize = new Size(320, 80), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent };
            var nummer = new TextBox { Location = new Point(10, 10), Width = 300 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 45) };
            var abbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(235, 45) };
            form.Controls.AddRange(new Control[] { nummer, ok, abbrechen });
            form.AcceptButton = ok;
            form.CancelButton = abbrechen;
            // Returns the trimmed text only when OK was chosen and the text is not blank. Enter
            // triggers OK and Escape triggers Cancel through AcceptButton and CancelButton.
            return form.ShowDialog() == DialogResult.OK && nummer.Text.Trim().Length > 0 ? nummer.Text.Trim() : null;
        }
    }
}
