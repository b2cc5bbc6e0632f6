namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

    /// <summary>
    /// Represents a selectable company (key and name)
    /// </summary>
    public class FirmaViewModel : KeyNameViewData<FirmaKey>
    {
        /// <summary>
        /// Creates the entry of a company
        /// </summary>
        public FirmaViewModel(FirmaDto firma) : base(firma.Key, firma.Name)
        {
        }
    }
}
