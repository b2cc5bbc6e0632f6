using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// A storage area of a WMS warehouse (dbo.tWMSLagerBereich).
    /// </summary>
    [Table("tWMSLagerBereich", Schema = "dbo")]
    public class cylatroWmslagerbereich
    {
        public int kWMSLagerBereich { get; set; }

        public int kWarenLager { get; set; }

        public string cKuerzel { get; set; }
    }
}
