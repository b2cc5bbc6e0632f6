using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountList
{
    /// <summary>
    /// Fasst die in der AccountListe angezeigten Token-Accounts in einer Liste zusammen.
    /// </summary>
    /// <seealso cref="ViewModelBase" />
    internal sealed class VerwaltungListeViewModel : ViewModelBase
    {
        /// <summary>
        /// Both commands start as null and are assigned later through the controller, so bindings
        /// must tolerate a missing command.
        /// </summary>
        private VerwaltungListeHinzufuegenCommand _hinzufuegenCommand;
        private VerwaltungListeLoeschenCommand _loeschenCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="VerwaltungListeViewModel"/> class.
        /// </summary>
        /// <param name="listViewModel">List view für die account list.</param>
        public VerwaltungListeViewModel(IListViewModel<IVerwaltungAccountViewModel> listViewModel)
        {
            // The list view model is supplied by the list view controller and never replaced, so
            // the property has only a getter.
            ListViewModel = listViewModel;
        }

        /// <summary>
        /// Gibt die angezeigte Account Liste wieder.
        /// </summary>
        public IListViewModel<IVerwaltungAccountViewModel> ListViewModel { get; }

        /// <summary>
        /// Command zu dem Hinzufügen neuer Accounts.
        /// </summary>
        public VerwaltungListeHinzufuegenCommand HinzufuegenCommand
        {
            get => _hinzufuegenCommand;
            // SetField raises change notification, letting the view pick up a command assigned
            // after binding.
            set => SetField(ref _hinzufuegenCommand, value);
        }

        /// <summary>
        /// Command zu dem Löschen von Accounts.
        /// </summary>
        public VerwaltungListeLoeschenCommand LoeschenCommand
        {
            get => _loeschenCommand;
            set => SetField(ref _loeschenCommand, value);
        }
    }
}
