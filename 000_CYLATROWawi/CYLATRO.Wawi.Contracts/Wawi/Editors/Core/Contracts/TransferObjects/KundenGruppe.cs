namespace CYLATRO.Wawi.Editors.Core.Contracts.TransferObjects
{
    /// <summary>
    /// A customer group (dbo.tKundenGruppe) with its discount in percent.
    /// </summary>
    public class KundenGruppe
    {
        public int kKundenGruppe { get; set; }

        public string Name { get; set; }

        public decimal Rabatt { get; set; }
    }
}
