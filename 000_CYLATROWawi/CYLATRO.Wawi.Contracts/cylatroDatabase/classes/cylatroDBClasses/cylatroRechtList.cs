/*
 * Loads rights from dbo.tRecht into the list itself. getAllObjects and fillActiveForBenutzer each
 * clear the list first, so calling one after the other replaces the content instead of adding to
 * it.
 */
using System.Collections.Generic;
using System.Data;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Rechte aus der Datenbank: alle, oder die aktiven eines Benutzers.
    /// </summary>
    public class cylatroRechtList : List<cylatroRechtBase>
    {
        public void getAllObjects()
        {
            Clear();
            AddRange(DB.ConnectionFactory().Query<cylatroRechtBase>("SELECT kRecht, kRechtVater, cAnzeigeName FROM dbo.tRecht"));
        }

        public void fillActiveForBenutzer(int kBenutzer)
        {
            Clear();
            // Only rights that have a tBenutzerRecht row for the user are returned. A right listed
            // twice for the user appears twice in the list.
            AddRange(DB.ConnectionFactory().Query<cylatroRechtBase>(
                "SELECT tRecht.kRecht, tRecht.kRechtVater, tRecht.cAnzeigeName FROM dbo.tRecht JOIN dbo.tBenutzerRecht ON tBenutzerRecht.kRecht = tRecht.kRecht WHERE tBenutzerRecht.kBenutzer = @kBenutzer",
                new cylatroDBParameter("@kBenutzer", kBenutzer, SqlDbType.Int).oParameter));
        }
    }
}
