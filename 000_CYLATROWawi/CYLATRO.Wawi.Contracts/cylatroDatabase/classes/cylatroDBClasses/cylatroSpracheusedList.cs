/*
 * Reads the languages in use. Standard reloads all rows on every access and returns the first one
 * flagged standard. It throws InvalidOperationException when no language is flagged.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroSpracheusedList
    {
        public static IEnumerable<cylatroSpracheused> FindAll() => DB.ConnectionFactory().FindAll<cylatroSpracheused>();

        /// <summary>
        /// Die Standardsprache.
        /// </summary>
        public static cylatroSpracheused Standard => FindAll().First(sprache => sprache.IstStandard);
    }
}
