/*
 * Each number is the stored status value, so members must keep their numbers; adding or reordering
 * members must not renumber them.
 */
namespace CYLATRO
{
    /// <summary>
    /// Status einer Lieferantenbestellung (nStatus in tLieferantenBestellung).
    /// </summary>
    public enum CYLATROLieferantenbestellungStatus
    {
        /// <summary>
        /// Zero is the enum's default, so an unset field reads as this member.
        /// </summary>
        LieferantenbestellungKeinStatus = 0,
        LieferantenbestlellungOffen = 1,
        LieferantenbestellungInbearbeitung = 2,
        LieferantenbestlellungFreigegeben = 3,
        LieferantenbestellungTeilgeliefert = 4,
        LieferantenbestellungAbgeschlossen = 5,
        LieferantenbestellngUeberfaellig = 6,
        LieferantenbestellungPreisanfrage = 7,
        LieferantenbestellungDropshippingOffen = 8,
        LieferantenbestellungDropshippingGesendet = 9,
        LieferantenbestellungDropshippingAbgeschlossen = 10
    }
}
