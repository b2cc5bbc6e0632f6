/*
 * Shipping export result: undefined by default (0), success, or error.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public enum CylatroShippingVersandStatus
{
    [Display(Name = "Undefiniert")] Undefined = 0,
    [Display(Name = "Ok")] Ok = 1,
    [Display(Name = "Fehler")] Error = 2
}
