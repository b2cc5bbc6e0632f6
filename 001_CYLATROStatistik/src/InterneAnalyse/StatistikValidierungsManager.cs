/*
 * Has a private constructor, so it cannot be instantiated outside the class, and a static
 * Initialisiere method whose body is empty.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

namespace CYLATRO.Statistik.InterneAnalyse
{
    using Datenzugriffsschicht.Datentypen;
    using log4net;
    using Logik.Vorlage;


    public class StatistikValidierungsManager
    {

        private StatistikValidierungsManager()
        {

        }

        public static void Initialisiere()
        {

        }
    }
}
