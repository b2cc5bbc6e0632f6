using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public class cylatroGutschriftList : List<cylatroGutschrift>
    {
        /// <summary>
        /// Eine neue Liste aus den Zeilen der Abfrage; ohne <paramref name="fuellen"/> bleibt sie leer.
        /// </summary>
        public static T CreateAndFill<T>(string sql, bool fuellen) where T : cylatroGutschriftList, new()
        {
            var liste = new T();
            if (fuellen)
            {
                liste.AddRange(DB.ConnectionFactory().Query<cylatroGutschrift>(sql));
            }
            return liste;
        }
    }
}
