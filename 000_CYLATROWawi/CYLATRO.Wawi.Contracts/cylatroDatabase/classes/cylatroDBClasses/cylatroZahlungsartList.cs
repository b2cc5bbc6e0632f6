/*
 * Reads all payment method rows through the connection factory's FindAll, mapped to
 * cylatroZahlungsart.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroZahlungsartList
    {
        public static IEnumerable<cylatroZahlungsart> FindAll() => DB.ConnectionFactory().FindAll<cylatroZahlungsart>();
    }
}
