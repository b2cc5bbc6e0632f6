/*
 * Supplier order states with ascending, gapped numbers, each with an identical German name and
 * description.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.LieferantenBestellung;

public enum BestellungStatus
{
    /// <summary>
    /// Alle is -1, below every other member; default(BestellungStatus) is Offen (0), not Alle.
    /// </summary>
    [Display(Name = "Alle", Description = "Alle")]
    Alle = -1,
    [Display(Name = "Offen", Description = "Offen")]
    Offen = 0,
    [Display(Name = "Freigegeben", Description = "Freigegeben")]
    Freigegeben = 5,
    [Display(Name = " In Bearbeitung", Description = " In Bearbeitung")]
    InBearbeitung = 20,
    [Display(Name = "Teilgeliefert", Description = "Teilgeliefert")]
    Teilgeliefert = 30,
    [Display(Name = "Überfällig", Description = "Überfällig")]
    Ueberfaellig = 50,
    [Display(Name = "Preisanfrage", Description = "Preisanfrage")]
    Preisanfrage = 100,
    /// <summary>
    /// Numeric order matters for comparisons: Teilgeliefert (30) &lt; Abgeschlossen (500), but the
    /// dropshipping states 600 to 700 sit above Abgeschlossen, so status &gt;= Abgeschlossen also
    /// matches them.
    /// </summary>
    [Display(Name = "Abgeschlossen", Description = "Abgeschlossen")]
    Abgeschlossen = 500,
    [Display(Name = " Dropshipping offen", Description = " Dropshipping offen")]
    DropshippingOffen = 600,
    [Display(Name = " Dropshipping gesendet", Description = " Dropshipping gesendet")]
    DropshippingGesendet = 650,
    [Display(Name = "Dropshipping abgeschlossen", Description = "Dropshipping abgeschlossen")]
    DropshippingAbgeschlossen = 700,
}
