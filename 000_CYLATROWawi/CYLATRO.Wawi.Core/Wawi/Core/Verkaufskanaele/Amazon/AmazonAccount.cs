/*
 * Holds one Amazon account row as a column-backed object: scalar settings are read and written by
 * column name through the base class's Get and Set, and each key property wraps a nullable int
 * column into a typed key, or null when the column is null. The marketplace property resolves the
 * stored kPlattform against a marketplace list that the factory supplies. A VCS mode change
 * remembers the mode it replaced until AcceptVcsModusChanges keeps or reverts it. Related rows
 * live in collections that the factory fills on load and writes back on save.
 */
using System.Collections.ObjectModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>
    /// An Amazon account (dbo.pf_amazon_user): the seller, its marketplace and settings, and its shipping
    /// groups (dbo.pf_amazon_versandgruppen), report requests, price configurations and
    /// warehouse assignments.
    /// </summary>
    public sealed class AmazonAccount : VerkaufskanalAccount, IAmazonAccount
    {
        /// <summary>
        /// Table name, key column, name, active and locked columns, then the remaining columns
        /// handed to the base class; every column name that this class passes to Get or Set appears
        /// in this list.
        /// </summary>
        internal static readonly VerkaufskanalTable AmazonTable = new("dbo.pf_amazon_user", "kUser", "cName", "nAktiv", "nGesperrt",
            "cSellerId", "cSellerName", "cAuthToken", "cRegion", "dTrialEnde", "nBeendet", "kPlattform", "cMarketplaceId", "kKundenGruppe", "kFirma",
            "kZahlungsart", "kVersandartPrimeStandard", "nPreisanpassungSenden", "nBestandAbrufen", "nAutomatischBezahlt", "nBestellhinweis",
            "nLieferpositionAnlegen", "nMaxBestandInitial", "cCustomDataPfad", "dVcsStart", "nVcsModus");

        /// <summary>
        /// The VCS mode from before the first unconfirmed change; null while no change is pending.
        /// </summary>
        private VcsModus? _formerVcsModus;

        public AmazonAccount()
            : base(AmazonTable, DistributionType.Amazon)
        {
        }

        /// <summary>
        /// The base class turns the numeric id into this key, so the cast in AmazonUserKey holds
        /// for accounts of this class.
        /// </summary>
        protected override IIdentityKey CreateKey(int id) => new AmazonUserKey(id);

        public int AccountId => Id;
        public AmazonUserKey AmazonUserKey => (AmazonUserKey)Key;
        public bool IsActive => IsAccountActive;

        public string SellerId { get => Get<string>("cSellerId"); set => Set("cSellerId", value); }
        public string SellerName { get => Get<string>("cSellerName"); set => Set("cSellerName", value); }
        public string AuthToken { get => Get<string>("cAuthToken"); set => Set("cAuthToken", value); }
        public string Region { get => Get<string>("cRegion"); set => Set("cRegion", value); }
        public DateTime? TrailPeriodEndAt { get => Get<DateTime?>("dTrialEnde"); set => Set("dTrialEnde", value); }
        public bool IsTerminated { get => Get<bool>("nBeendet"); set => Set("nBeendet", value); }

        /// <summary>The marketplace as the marketplace list names it; the account keeps its key and id.</summary>
        public IAmazonPlattform AmazonPlattform
        {
            // Yields null when the factory has not set Plattformen or when no entry carries the
            // stored kPlattform; the stored column is re-read for each entry compared.
            get => Plattformen?.FirstOrDefault(plattform => plattform.PlattformKey.kPlattform == Get<int>("kPlattform"));
            set
            {
                // Both columns are written together so the marketplace id stays in step with
                // kPlattform; assigning null clears both.
                Set("kPlattform", value?.PlattformKey.kPlattform);
                Set("cMarketplaceId", value?.MarketPlaceId);
            }
        }

        /// <summary>
        /// Filled by AmazonAccountFactory.CreateAccount; the AmazonPlattform getter depends on it.
        /// </summary>
        internal IReadOnlyList<IAmazonPlattform> Plattformen { get; set; }

        /// <summary>
        /// Read straight from the column, so it works without Plattformen and is what the factory's
        /// Validate checks.
        /// </summary>
        public PlattformKey PlattformKey => Get<int?>("kPlattform") is int kPlattform ? new PlattformKey(kPlattform) : null;

        public KundenGruppeKey CustomerGroupKey
        {
            // A null column gives a null key; the setter writes null when given a null key.
            get => Get<int?>("kKundenGruppe") is int k ? new KundenGruppeKey(k) : null;
            set => Set("kKundenGruppe", value?.kKundenGruppe);
        }

        public FirmaKey CompanyKey
        {
            get => Get<int?>("kFirma") is int k ? new FirmaKey(k) : null;
            set => Set("kFirma", value?.kFirma);
        }

        public ZahlungsartKey PaymentMethodKey
        {
            get => Get<int?>("kZahlungsart") is int k ? new ZahlungsartKey(k) : null;
            set => Set("kZahlungsart", value?.kZahlungsart);
        }

        public VersandartKey VersandartPrimeStandardKey
        {
            get => Get<int?>("kVersandartPrimeStandard") is int k ? new VersandartKey(k) : null;
            set => Set("kVersandartPrimeStandard", value?.kVersandart);
        }

        public bool SendPriceAdjustment { get => Get<bool>("nPreisanpassungSenden"); set => Set("nPreisanpassungSenden", value); }
        public bool FetchInventoryData { get => Get<bool>("nBestandAbrufen"); set => Set("nBestandAbrufen", value); }
        public bool OrdersAutomaticallyPaid { get => Get<bool>("nAutomatischBezahlt"); set => Set("nAutomatischBezahlt", value); }
        public bool UseOrderNotice { get => Get<bool>("nBestellhinweis"); set => Set("nBestellhinweis", value); }
        public bool CreateDeliveryPosition { get => Get<bool>("nLieferpositionAnlegen"); set => Set("nLieferpositionAnlegen", value); }
        public bool MaxBestandInitialSetzen { get => Get<bool>("nMaxBestandInitial"); set => Set("nMaxBestandInitial", value); }
        public string SelectedAmazonCustomDataPath { get => Get<string>("cCustomDataPfad"); set => Set("cCustomDataPfad", value); }
        public DateTime? VcsStartdatum { get => Get<DateTime?>("dVcsStart"); set => Set("dVcsStart", value); }

        /// <summary>The VCS mode; a change waits for the user's confirmation (<see cref="NeedVcsHint"/>).</summary>
        public VcsModus VcsModus
        {
            get => (VcsModus)Get<int>("nVcsModus");
            set
            {
                // Only the first change records the old mode, so after A to B to C the remembered
                // mode is still A.
                _formerVcsModus ??= VcsModus;
                Set("nVcsModus", (int)value);
            }
        }

        /// <summary>
        /// Compares the remembered mode with the current one, so changing A to B and back to A
        /// gives false even though a change was recorded.
        /// </summary>
        public bool NeedVcsHint => _formerVcsModus is { } former && former != VcsModus;

        /// <summary>
        /// With accept false, restores the remembered mode; in both cases the pending state is
        /// cleared, so NeedVcsHint turns false.
        /// </summary>
        public void AcceptVcsModusChanges(bool accept)
        {
            if (!accept && _formerVcsModus is { } former)
            {
                // The third argument passes the property name to the base Set.
                Set("nVcsModus", (int)former, nameof(VcsModus));
            }
            _formerVcsModus = null;
        }

        /// <summary>
        /// The factory subscribes to CollectionChanged on this collection and on the next one to
        /// mark the relations as changed.
        /// </summary>
        public ObservableCollection<IVersandgruppeModel> VersandgruppeModels { get; } = new();
        public ObservableCollection<IBerichtsanfrageModel> BerichtsanfrageModels { get; } = new();
        /// <summary>
        /// Internal lists that the factory loads and saves; the two properties below expose them
        /// read-only through their interfaces.
        /// </summary>
        internal List<AmazonPreiskonfigurationModel> PreiskonfigurationList { get; } = new();
        internal List<AmazonWarenlagerMarktplatzModel> WarenlagerMarktplatzList { get; } = new();
        public IEnumerable<IPreiskonfigurationModel> PreiskonfigurationModels => PreiskonfigurationList;
        public IEnumerable<IAmazonWarenlagerMarktplatzModel> AmazonWarenlagerMarktplatzModels => WarenlagerMarktplatzList;
    }
}
