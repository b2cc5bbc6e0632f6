/*
 * Loads the statistics templates stored for one user with a single parameterised query on
 * tStatistikvorlagenserialisierung, filtering on the user's kBenutzer typed as SQL int; a null
 * benutzer throws NullReferenceException before any query runs.
 */
using System.Collections.Generic;
using System.Data;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroStatistikvorlagenserialisierungList
    {
        /// <summary>
        /// Die gespeicherten Vorlagen des Benutzers.
        /// </summary>
        public static IEnumerable<cylatroStatistikvorlagenserialisierung> FindByBenutzer(cylatroBenutzer benutzer)
            => DB.ConnectionFactory().Query<cylatroStatistikvorlagenserialisierung>(
                "SELECT * FROM [tStatistikvorlagenserialisierung] WHERE kBenutzer = @kBenutzer",
                new cylatroDBParameter("@kBenutzer", benutzer.kBenutzer, SqlDbType.Int).oParameter);
    }
}
