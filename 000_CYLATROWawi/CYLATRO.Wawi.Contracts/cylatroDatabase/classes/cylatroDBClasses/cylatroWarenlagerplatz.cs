using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// A storage location of a warehouse (dbo.tWarenLagerPlatz).
    /// </summary>
    [Table("tWarenLagerPlatz", Schema = "dbo")]
    public class cylatroWarenlagerplatz
    {
        public int kWarenLagerPlatz { get; set; }

        public int kWarenLager { get; set; }

        public string cName { get; set; }
    }
}
