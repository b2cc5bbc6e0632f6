/*
 * Nests the platform kind enum. Its explicit values 0 to 3 give the number for each kind, and its
 * Description attributes carry the German display names.
 */
using System.ComponentModel;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public class cylatroPlattformBase
    {
        /// <summary>
        /// Art der Plattform (nTyp in tPlattform).
        /// </summary>
        public enum Typ
        {
            [Description("Warenwirtschaft")]
            Wawi = 0,
            [Description("Shop")]
            Shop = 1,
            [Description("Marktplatz")]
            Marktplatz = 2,
            [Description("Kasse")]
            Kasse = 3
        }
    }
}
