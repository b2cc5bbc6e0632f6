/*
 * Delivery state of a customer order, with explicit numbers and German display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public enum AuftragLieferStatus
{
    /// <summary>
    /// Storniert is 0, so an uninitialized AuftragLieferStatus reads as cancelled, not pending.
    /// </summary>
    [Display(Name = "Storniert")]
    Storniert = 0,
    [Display(Name = "Ausstehend")]
    Ausstehend = 1,
    [Display(Name = "Teilgeliefert")]
    Teilgeliefert = 2,
    [Display(Name = "Geliefert")]
    Geliefert = 3,
    [Display(Name = "Teilversendet")]
    TeilVersendet = 4,
    [Display(Name = "Verpackt und Versendet")]
    VerpacktUndVersendet = 5,
    [Display(Name = "Gutgeschrieben")]
    Gutgeschrieben = 6,
    [Display(Name = "Ohne Versand abgeschlossen")]
    OhneVersandAbgeschlossen = 7,
}
