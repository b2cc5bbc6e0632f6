using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Warenlager (tWarenLager).
    /// </summary>
    [Table("tWarenLager", Schema = "dbo")]
    public class cylatroWarenlager
    {
        public int kWarenLager { get; set; }

        public string cName { get; set; }

        [NotMapped]
        public string DisplayValue => cName;
    }
}
