namespace CYLATRO.Entities.TableTypes.FulfillmentNetwork
{
    /// <summary>
    /// A row of the table type FulfillmentNetwork.TYPE_AbrechnungLagerplatzErstellen: one rule handed
    /// to FulfillmentNetwork.spAbrechnungLagerplatzErstellen.
    /// </summary>
    public class AbrechnungLagerplatzErstellenParam
    {
        public int? kWarenLagerPlatz { get; set; }

        public int kWarenLagerPlatzTyp { get; set; }

        public int? kWMSLagerBereich { get; set; }

        public int nLagerkostenBerechnung { get; set; }

        public int? kArtikel { get; set; }
    }
}
