using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Name eines Artikelzustands in einer Sprache (tZustandSprache).
    /// </summary>
    [Table("tZustandSprache", Schema = "dbo")]
    public class cylatroZustandsprache
    {
        public int kZustand { get; set; }

        public int kSprache { get; set; }

        public string cName { get; set; }
    }
}
