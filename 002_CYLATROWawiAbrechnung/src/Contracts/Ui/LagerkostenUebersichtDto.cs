using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Ui
{
    /// <summary>
    /// One storage location of the cost preview with the rule that applies to it and its individual
    /// exception article (FulfillmentNetwork.lvLagerkostenUebersicht).
    /// </summary>
    public class LagerkostenUebersichtDto
    {
        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        public string LagerplatzName { get; set; }

        public int Modus { get; set; }

        public int LagerkostenBerechnung { get; set; }

        public int WarenLagerPlatzTyp { get; set; }

        public long? RegelNr { get; set; }

        public string Artikelnummer { get; set; }

        public decimal? VkPreis { get; set; }

        public ArtikelKey ArtikelKeyIndividuell { get; set; }

        public string ArtikelnummerIndividuell { get; set; }
    }
}
