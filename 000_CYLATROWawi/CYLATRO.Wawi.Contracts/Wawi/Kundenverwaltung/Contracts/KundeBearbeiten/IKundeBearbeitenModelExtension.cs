using System.Threading.Tasks;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using CYLATRO.Wawi.Kundenverwaltung.Core.Contracts.Common;

namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten
{
    /// <summary>
    /// A part of the customer editor's model that saves its own change set with the customer.
    /// </summary>
    public interface IKundeBearbeitenModelExtension
    {
        Task SetKunde(KundeDto kundeDto);

        bool CanSave(IChangeSet changeSet);

        void Save(IChangeSet changeSet);

        ValidationResult Validate();
    }
}
