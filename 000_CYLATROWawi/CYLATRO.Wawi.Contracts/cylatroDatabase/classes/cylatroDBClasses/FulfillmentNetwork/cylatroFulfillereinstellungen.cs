using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// The fulfillment settings of a customer; Save writes them back.
    /// </summary>
    public class cylatroFulfillereinstellungen : cylatroFulfillereinstellungenBase
    {
        public void Save()
        {
            DB.ConnectionFactory().Update(new List<cylatroFulfillereinstellungen> { this });
        }
    }
}
