using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroFirmaList
    {
        public static IEnumerable<cylatroFirma> FindAll() => DB.ConnectionFactory().FindAll<cylatroFirma>();
    }
}
