/*
 * Decides whether a template's selection may be narrowed.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Models;

namespace CYLATRO.Statistik.Logik.Zeit
{
    public static class StatistikvorlagenErweiterungsmethoden
    {
        /// <summary>
        /// Kann die Auswahl der Auffächerung eingeschränkt werden?
        /// </summary>
        public static bool KannAuswahlEingeschraenktWerden(this StatistikAuswertungsVorlage vorlage)
        {
            // The answer is true when no breakdown is chosen or its grouping column is
            // KeineAuswahl. The null check comes first so Gruppierungsspalte is read only on an
            // existing breakdown.
            return vorlage.GewaehlteAuffaecherung == null || vorlage.GewaehlteAuffaecherung.Gruppierungsspalte == GruppierungsfeldTyp.KeineAuswahl;
        }
    }
}
