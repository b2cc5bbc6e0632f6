/*
 * Edits one voucher-cloud account by binding its payment method and voucher article to lists
 * supplied by the controller. The two key properties read and write the account object directly,
 * so a choice lands in the account at once.
 */
using System.Collections.Generic;
using System.Windows.Input;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VoucherCloud
{
    /// <summary>
    /// Editor view model of one voucher-cloud account: its payment method and voucher article,
    /// chosen from the lists the controller hands in; the choices are written to the account.
    /// </summary>
    internal class VoucherCloudEditorViewModel : VerwaltungAccountBaseViewModel
    {
        /// <summary>
        /// The account being edited. The key properties below write straight into it, so there is
        /// no separate copy to copy back.
        /// </summary>
        private readonly VoucherCloudAccount _account;
        private IList<ZahlungsartViewModel> _zahlungsarten;
        private IList<ArtikelGutscheinViewModel> _artikelGutscheine;

        /// <summary>
        /// Type and Key mark the account for the base view model, and the key is built from the
        /// account's VouchersKey. The command and both lists are stored as handed in.
        /// </summary>
        public VoucherCloudEditorViewModel(VoucherCloudAccount account, ICommand openZahlungsarten, IList<ZahlungsartViewModel> zahlungsarten, IList<ArtikelGutscheinViewModel> artikelGutscheine)
        {
            _account = account;
            Type = DistributionType.Vouchers;
            Key = new DistributionAccountKey(account.VouchersKey);
            AccountName = account.Name;
            OpenZahlungsarten = openZahlungsarten;
            _zahlungsarten = zahlungsarten;
            _artikelGutscheine = artikelGutscheine;
        }

        public ICommand OpenZahlungsarten { get; }

        /// <summary>
        /// Assigning a new list replaces the choices but leaves the account's ZahlungsartKey as it
        /// is.
        /// </summary>
        public IList<ZahlungsartViewModel> Zahlungsarten
        {
            get => _zahlungsarten;
            set => SetField(ref _zahlungsarten, value);
        }

        public IList<ArtikelGutscheinViewModel> ArtikelGutscheine
        {
            get => _artikelGutscheine;
            set => SetField(ref _artikelGutscheine, value);
        }

        public ZahlungsartKey ZahlungsartKey
        {
            get => _account.ZahlungsartKey;
            // Writes through to the account and then raises the change notice, even when the new
            // key equals the old one.
            set
            {
                _account.ZahlungsartKey = value;
                RaisePropertyChanged();
            }
        }

        public ArtikelKey ArtikelGutscheinKey
        {
            get => _account.ArtikelGutscheinKey;
            // Like ZahlungsartKey, this writes into the account first and then raises the change
            // notice, with no comparison against the old value.
            set
            {
                _account.ArtikelGutscheinKey = value;
                RaisePropertyChanged();
            }
        }
    }
}
