namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    using System.ComponentModel;

    using global::CYLATRO.Mvvm.ViewModels;
    using global::CYLATRO.Wawi.ListView.Contracts;
    using global::CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

    /// <summary>
    /// Represents a view model containing a <see cref="IVerkaufskanalDataSource{T}"/>
    /// and a <see cref="IListViewModel{T}"/>
    /// </summary>
    /// <typeparam name="TModel">view data type</typeparam>
    public class ViewModelDataSource<TModel> : DeprecatedViewModelBase where TModel : class, INotifyPropertyChanged
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        public ViewModelDataSource(IVerkaufskanalDataSource<TModel> dataSource, IListViewModel<TModel> listViewModel)
        {
            // Pairs a data source with the list that displays it. Both are fixed for the lifetime
            // of this instance.
            DataSource = dataSource;
            ListViewModel = listViewModel;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the source for the <see cref="IVerkaufskanalDataSource{T}" />
        /// </summary>
        public IVerkaufskanalDataSource<TModel> DataSource { get; }

        /// <summary>
        /// Gets the source for the <see cref="IListViewModel{T}"/>
        /// </summary>
        public IListViewModel<TModel> ListViewModel { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Notifies the UI about the changes made to this view model
        /// </summary>
        public void UpdateDataSource()
        {
            // Both properties are read-only, so raising change notifications is the only way to
            // make bindings re-read them after the underlying source's contents change.
            RaisePropertyChanged(nameof(DataSource));
            RaisePropertyChanged(nameof(ListViewModel));
        }

        #endregion
    }
}
