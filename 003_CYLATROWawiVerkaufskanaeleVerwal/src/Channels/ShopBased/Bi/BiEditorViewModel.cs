/*
 * Holds the view state of the BI account editor, adding only a source of wawi categories to the
 * shared account view model.
 */
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi
{
    using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;
    using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

    /// <summary>
    /// The internal setter lets BiEditorController.CreateViewModel hand in its category data
    /// source, which that controller registers for refresh on initialization.
    /// </summary>
    internal class BiEditorViewModel : VerwaltungAccountViewModelBase<IBiAccount>
    {
        #region Properties

        /// <summary>
        /// Gets the source for available wawi categories
        /// </summary>
        public IVerkaufskanalDataSource<CategoryViewModel> CategoryDataSource { get; internal set; }

        #endregion
    }
}
