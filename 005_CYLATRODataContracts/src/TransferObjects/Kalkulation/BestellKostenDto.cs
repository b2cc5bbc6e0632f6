/*
 * Holds one cost amount of a sales order: its key, the order key, the cost type, a decimal amount
 * and an editable flag.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Kalkulation;

public class BestellKostenDto
{
    public BestellKostenKey BestellKostenKey { get; set; }

    public VerkaufAuftragKey VerkaufAuftragKey { get; set; }

    public KostenartKey KostenartKey { get; set; }

    public decimal Betrag { get; set; }

    public bool isEditable { get; set; }
}
