using System.Threading.Tasks;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.TabContainer;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using CYLATRO.Wawi.Kundenverwaltung.Core.Contracts.Common;

namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.Abrechnung
{
    /// <summary>
    /// The billing tab of the customer editor: the editor hands it the customer, refreshes it when the
    /// tab is shown, and collects, validates and saves its changes through <see cref="Model"/>.
    /// </summary>
    public interface IKundeAbrechnungController
    {
        IKundeBearbeitenModelExtension Model { get; }

        ITabContentViewModel TabViewModel { get; }

        Task InitializeAsync();

        Task SetKunde(KundeDto kundeDto);

        Task RefreshData();

        void UpdateVisibility();

        IChangeSet Commit();

        ValidationResult ValidateChanges();
    }
}
