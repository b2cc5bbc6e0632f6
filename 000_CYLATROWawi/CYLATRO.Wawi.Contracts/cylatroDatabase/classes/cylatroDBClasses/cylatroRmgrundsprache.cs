using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Name eines Retourengrundes in einer Sprache (tRMGrundSprache).
    /// </summary>
    [Table("tRMGrundSprache", Schema = "dbo")]
    public class cylatroRmgrundsprache
    {
        public int kRMGrund { get; set; }

        public int kSprache { get; set; }

        public string cName { get; set; }
    }
}
