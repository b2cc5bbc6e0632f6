/*
 * Row of a used language; the column attributes map differing column names, and a key object is
 * derived from the numeric id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Database.Entities.Dbo
{
    /// <summary>
    /// A language the program uses (dbo.tSpracheUsed).
    /// </summary>
    [Table("tSpracheUsed", Schema = "dbo")]
    public class SpracheUsedEntity
    {
        /// <summary>
        /// The attribute is needed because the column is kSprache, not SpracheId.
        /// </summary>
        [Column("kSprache")]
        public int SpracheId { get; set; }

        [Column("cNameDeu")]
        public string NameDeu { get; set; }

        /// <summary>
        /// Built anew on each read, so it follows later changes to SpracheId.
        /// </summary>
        [NotMapped]
        public SpracheKey SpracheKey => new SpracheKey(SpracheId);
    }
}
