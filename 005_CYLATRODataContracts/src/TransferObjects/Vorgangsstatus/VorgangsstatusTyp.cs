namespace CYLATRO.Data.Contracts.TransferObjects.Vorgangsstatus
{
    /// <summary>
    /// Welcher Vorgangsstatus wurde eingestellt? Retoure oder Lieferschein?
    /// </summary>
    public class VorgangsstatusTyp
    {
    }
}
