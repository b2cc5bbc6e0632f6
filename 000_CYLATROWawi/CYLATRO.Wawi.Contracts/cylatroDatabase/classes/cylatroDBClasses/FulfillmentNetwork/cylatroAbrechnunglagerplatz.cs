namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// A storage-cost rule or location exception of a supplier in a warehouse.
    /// </summary>
    public class cylatroAbrechnunglagerplatz : cylatroAbrechnunglagerplatzBase
    {
    }
}
