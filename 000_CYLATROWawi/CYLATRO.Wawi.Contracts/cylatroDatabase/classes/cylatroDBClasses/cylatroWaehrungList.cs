/*
 * Reads currencies from dbo.tWaehrung in three ways: all of them, the standard one, or those of
 * one EA mapping.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroWaehrungList
    {
        public static IEnumerable<cylatroWaehrung> FindAll() => DB.ConnectionFactory().FindAll<cylatroWaehrung>();

        /// <summary>
        /// Loads every currency and keeps the first with IstStandard set; Enumerable.First throws
        /// InvalidOperationException when no currency is flagged as standard.
        /// </summary>
        public static cylatroWaehrung getStandardWaehrung() => FindAll().First(waehrung => waehrung.IstStandard);

        /// <summary>The currencies of this EA mapping (e.g. EUR).</summary>
        public static IEnumerable<cylatroWaehrung> FindByEAMapping(string cEAMapping) => DB.ConnectionFactory().Query<cylatroWaehrung>(
            "SELECT * FROM dbo.tWaehrung WHERE cEAMapping = @cEAMapping", new cylatroDBParameter("@cEAMapping", cEAMapping).oParameter);
    }
}
