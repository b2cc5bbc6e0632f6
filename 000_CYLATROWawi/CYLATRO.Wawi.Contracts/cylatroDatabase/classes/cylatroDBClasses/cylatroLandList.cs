using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroLandList
    {
        public static IEnumerable<cylatroLand> FindAll() => DB.ConnectionFactory().FindAll<cylatroLand>();
    }
}
