/*
 * Holds one shared table that turns each supplier order status value into the German text shown
 * for it.
 */
using System.Collections.Generic;
using CYLATRO;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// StatusList is static and is built once, when the type is first used. It holds 11 entries,
    /// one per status listed. The getter is read-only, but callers can still change the dictionary
    /// itself. Reading a status that has no entry through the indexer throws KeyNotFoundException,
    /// so TryGetValue suits values read from the database.
    /// </summary>
    public class cylatroLieferantenbestellung
    {
        /// <summary>
        /// Die Status einer Lieferantenbestellung (nStatus) mit ihrem Anzeigenamen.
        /// </summary>
        public static IDictionary<CYLATROLieferantenbestellungStatus, string> StatusList { get; } = new Dictionary<CYLATROLieferantenbestellungStatus, string>
        {
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungKeinStatus, "<Kein Status>" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestlellungOffen, "Offen" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungInbearbeitung, "In Bearbeitung" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestlellungFreigegeben, "Freigegeben" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungTeilgeliefert, "Teilgeliefert" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungAbgeschlossen, "Abgeschlossen" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellngUeberfaellig, "Überfällig" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungPreisanfrage, "Preisanfrage" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungDropshippingOffen, "Dropshipping (Offen)" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungDropshippingGesendet, "Dropshipping (Gesendet)" },
            { CYLATROLieferantenbestellungStatus.LieferantenbestellungDropshippingAbgeschlossen, "Dropshipping (Abgeschlossen)" },
        };
    }
}
