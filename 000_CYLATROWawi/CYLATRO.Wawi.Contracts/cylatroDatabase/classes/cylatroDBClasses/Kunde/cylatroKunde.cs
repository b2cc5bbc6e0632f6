/*
 * A customer row with number and default-address name, shaped for lists that show a key and a
 * display text.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses.Kunde
{
    /// <summary>
    /// Ein Kunde (tkunde).
    /// </summary>
    [Table("tkunde")]
    public class cylatroKunde
    {
        public int kKunde { get; set; }

        public string cKundenNr { get; set; }

        public string cName { get; set; }

        public string cVorname { get; set; }

        /// <summary>
        /// Der Primaerschluessel der Zeile.
        /// </summary>
        [NotMapped]
        public int BrowsePK => kKunde;

        /// <summary>
        /// For example K100, Muster, Max gives "K100 Muster, Max"; null parts become empty text.
        /// </summary>
        [NotMapped]
        public string DisplayValue => $"{cKundenNr} {cName}, {cVorname}";
    }
}
