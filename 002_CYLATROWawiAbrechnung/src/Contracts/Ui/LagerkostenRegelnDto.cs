using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Ui
{
    /// <summary>
    /// A storage-cost rule or storage-location exception of a supplier in a warehouse
    /// (FulfillmentNetwork.tAbrechnungLagerplatz and its preview). Modus 1 marks an exception.
    /// </summary>
    public class LagerkostenRegelnDto
    {
        public AbrechnungLagerplatzKey AbrechnungLagerplatzKey { get; set; }

        public WarenlagerKey WarenlagerKey { get; set; }

        public LieferantKey LieferantKey { get; set; }

        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        public WarenLagerBereichKey WarenLagerBereichKey { get; set; }

        public int WarenLagerPlatzTyp { get; set; }

        public int Modus { get; set; }

        public int LagerkostenBerechnung { get; set; }

        public ArtikelKey ArtikelKey { get; set; }

        public string Artikelnummer { get; set; }

        public decimal? VkPreis { get; set; }

        public long? RegelNr { get; set; }

        public string WarenLagerPlatzName { get; set; }
    }
}
