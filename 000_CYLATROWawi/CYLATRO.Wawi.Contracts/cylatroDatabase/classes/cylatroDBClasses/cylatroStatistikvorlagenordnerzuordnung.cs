/*
 * Maps one link row of tStatistikvorlagenOrdnerzuordnung, keyed by
 * kStatistikvorlagenOrdnerzuordnung. Each row pairs one folder key with one saved template key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ordnet eine gespeicherte Statistikvorlage einem Benutzerordner zu.
    /// </summary>
    [Table("tStatistikvorlagenOrdnerzuordnung")]
    public class cylatroStatistikvorlagenordnerzuordnung : cylatroObject
    {
        [Key]
        public int kStatistikvorlagenOrdnerzuordnung { get; set; }

        public int kStatistikBenutzerordner { get; set; }

        public int kStatistikvorlagenserialisierung { get; set; }
    }
}
