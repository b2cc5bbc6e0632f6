using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// Storage-cost rules, filled by a query.
    /// </summary>
    public class cylatroAbrechnunglagerplatzList : List<cylatroAbrechnunglagerplatz>
    {
        public void fillListFromDB(string sql)
        {
            AddRange(DB.ConnectionFactory().Query<cylatroAbrechnunglagerplatz>(sql));
        }
    }
}
