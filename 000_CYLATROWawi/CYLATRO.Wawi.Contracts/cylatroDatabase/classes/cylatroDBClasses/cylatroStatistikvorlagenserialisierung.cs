/*
 * Maps a user's saved statistics template, whose evaluation and display parts are held in two text
 * fields. The user can be set as an object through Benutzer, which keeps kBenutzer in step.
 * Setting kBenutzer alone leaves Benutzer unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine gespeicherte Statistikvorlage eines Benutzers (Auswertung und Darstellung als JSON).
    /// </summary>
    [Table("tStatistikvorlagenserialisierung")]
    public class cylatroStatistikvorlagenserialisierung : cylatroObject
    {
        public cylatroStatistikvorlagenserialisierung()
        {
        }

        /// <summary>
        /// Kopie einer Zeile, Schluessel eingeschlossen.
        /// </summary>
        public cylatroStatistikvorlagenserialisierung(cylatroStatistikvorlagenserialisierung vorlage)
        {
            // The copy keeps the key, so it stands for the same row. The user object is not
            // copied, so Benutzer is null on the copy while kBenutzer carries over.
            kStatistikvorlagenserialisierung = vorlage.kStatistikvorlagenserialisierung;
            kBenutzer = vorlage.kBenutzer;
            cName = vorlage.cName;
            cBeschreibung = vorlage.cBeschreibung;
            cAuswertungsvorlage = vorlage.cAuswertungsvorlage;
            cDarstellungsvorlage = vorlage.cDarstellungsvorlage;
        }

        [Key]
        public int kStatistikvorlagenserialisierung { get; set; }

        public int kBenutzer { get; set; }

        /// <summary>
        /// Der Benutzer, dem die Vorlage gehoert; setzt <see cref="kBenutzer"/>.
        /// </summary>
        [NotMapped]
        public cylatroBenutzer Benutzer
        {
            get => _benutzer;
            set
            {
                _benutzer = value;
                // A null value throws here, when its kBenutzer is read.
                kBenutzer = value.kBenutzer;
            }
        }

        private cylatroBenutzer _benutzer;

        public string cName { get; set; }

        public string cBeschreibung { get; set; }

        public string cAuswertungsvorlage { get; set; }

        public string cDarstellungsvorlage { get; set; }
    }
}
