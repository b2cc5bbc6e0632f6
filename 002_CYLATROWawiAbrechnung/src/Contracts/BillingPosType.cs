namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// Kind of a billing position (tAbrechnungPosition.nTyp). An order built from a billing turns
    /// Product (2) into an article position (1) and keeps a free position (0).
    /// </summary>
    public enum BillingPosType : byte
    {
        FreepositionStorageCost = 0,
        Product = 2,
    }
}
