using CYLATRO.Wawi.Editors.Core.Contracts.TransferObjects;

namespace CYLATRO.Wawi.Kundenverwaltung.Contracts
{
    /// <summary>
    /// Customer groups.
    /// </summary>
    public interface IKundenGruppeService
    {
        /// <summary>The customer group; null when there is none of this key.</summary>
        KundenGruppe GetKundengruppeByKey(int kKundenGruppe);
    }
}
