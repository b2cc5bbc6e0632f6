using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Shared.Extensions;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels
{
    /// <summary>
    /// Basis-ViewModel für einen Verkaufskanal-Account, das die angezeigten Daten in der Liste
    /// der Verkaufskanäle auf der Home-Seite beschreibt. Ein Viewmodel der Verwaltung implemtiert stets
    /// dieses Interface.
    /// </summary>
    /// <seealso cref="ViewModelBase" />
    /// <seealso cref="IVerwaltungAccountViewModel" />
    internal class VerwaltungAccountBaseViewModel : ViewModelBase, IVerwaltungAccountViewModel
    {
        private string _accountName;

        /// <summary>
        /// Art des Verkaufskanals.
        /// </summary>
        public DistributionType Type { get; set; }

        /// <summary>
        /// Identifikationsmerkmal des Accounts.
        /// </summary>
        public DistributionAccountKey Key { get; set; }

        /// <summary>
        /// Enthält den Namen des Accounts.
        /// </summary>
        public string AccountName
        {
            get => _accountName;
            set
            {
                // An empty or null name is replaced by a placeholder, so AccountName is never
                // empty after being set.
                if (string.IsNullOrEmpty(value))
                {
                    // Key must be assigned before AccountName, otherwise Key.IsNew is called on an
                    // unset key.
                    if (Key.IsNew())
                    {
                        SetField(ref _accountName, VerwaltungResources.Text_NeuesKonto);
                    }
                    else
                    {
                        SetField(ref _accountName, VerwaltungResources.Text_UnbenanntesKonto);
                    }
                }
                else
                {
                    SetField(ref _accountName, value);
                }
            }
        }

        /// <summary>
        /// Anzeigetext Verkaufskanal.
        /// </summary>
        public string Channel => Type.ToString().GetValueDisplayName<DistributionType>(); // DisplayName Übersetzt.
    }
}
