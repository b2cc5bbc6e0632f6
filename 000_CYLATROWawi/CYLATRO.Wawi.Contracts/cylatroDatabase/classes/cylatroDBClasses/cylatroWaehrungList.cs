using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroWaehrungList
    {
        public static IEnumerable<cylatroWaehrung> FindAll() => DB.ConnectionFactory().FindAll<cylatroWaehrung>();
    }
}
