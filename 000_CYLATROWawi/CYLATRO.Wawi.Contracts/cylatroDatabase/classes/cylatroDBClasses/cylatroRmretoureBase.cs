using System.ComponentModel;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public class cylatroRmretoureBase
    {
        /// <summary>
        /// Woher eine Retoure kommt (nHerkunft in tRMRetoure).
        /// </summary>
        public enum Herkunft
        {
            [Description("Warenwirtschaft")]
            Wawi = 0,
            [Description("Shop")]
            Shop = 1,
            [Description("Marktplatz")]
            Marktplatz = 2
        }
    }
}
