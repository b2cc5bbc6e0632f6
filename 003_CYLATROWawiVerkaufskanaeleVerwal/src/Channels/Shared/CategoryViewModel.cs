namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;

    /// <summary>
    /// Represents a selectable category (key and name)
    /// </summary>
    public class CategoryViewModel : KeyNameViewData<KategorieKey>
    {
        /// <inheritdoc />
        public CategoryViewModel(KategorieKey key, string name) : base(key, name)
        {
        }

        /// <summary>
        /// Creates the entry of a category of the category tree
        /// </summary>
        public CategoryViewModel(KategorieDto kategorie) : this(kategorie.KategorieKey, kategorie.Name)
        {
        }
    }
}
