using System.ComponentModel.DataAnnotations.Schema;

namespace CYLATRO.Database.Entities.Dbo
{
    /// <summary>
    /// A language the program knows (dbo.tSprache).
    /// </summary>
    [Table("tSprache", Schema = "dbo")]
    public class SpracheEntity
    {
        [Column("cISO")]
        public string ISO { get; set; }

        [Column("cNameDeu")]
        public string NameDeu { get; set; }
    }
}
