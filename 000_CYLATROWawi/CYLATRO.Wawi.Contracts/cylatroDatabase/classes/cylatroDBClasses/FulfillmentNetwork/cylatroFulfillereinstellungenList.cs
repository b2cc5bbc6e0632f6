/*
 * Reads all fulfillment settings rows of one customer into a new list.
 */
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// Fulfillment settings rows.
    /// </summary>
    public class cylatroFulfillereinstellungenList : List<cylatroFulfillereinstellungen>
    {
        public static cylatroFulfillereinstellungenList FindByKunde(int kKunde)
        {
            var list = new cylatroFulfillereinstellungenList();
            // Every row with the customer key is returned, so a customer may have several; with no
            // rows the list is empty, not null.
            list.AddRange(DB.ConnectionFactory().Query<cylatroFulfillereinstellungen>(
                "SELECT * FROM FulfillmentNetwork.tFulfillerEinstellungen WHERE kKunde = @kKunde",
                new cylatroDBParameter("@kKunde", kKunde).oParameter));
            return list;
        }
    }
}
