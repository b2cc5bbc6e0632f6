/*
 * Records the outcome of checking a customer's VatId: a success flag, a nullable date and the
 * related company data.
 */
using CYLATRO.Data.Contracts.Keys;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.VatCheck;

public class UstIdValidationDto
{
    public KundeKey KundeKey { get; set; }

    public string VatId { get; set; }

    public bool ValidationSuccess { get; set; }

    public DateTime? ValidationDate { get; set; }

    public UstIdValidationDataDto ValidationData { get; set; }
}
