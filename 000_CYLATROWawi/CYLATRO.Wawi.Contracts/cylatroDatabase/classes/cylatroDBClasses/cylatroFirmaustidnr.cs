using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// A VAT id of a company for one country (dbo.tFirmaUStIdNr).
    /// </summary>
    [Table("tFirmaUStIdNr", Schema = "dbo")]
    public class cylatroFirmaustidnr
    {
        public int kFirma { get; set; }

        public string cLandISO { get; set; }

        public string cUStId { get; set; }
    }
}
