/*
 * Holds one warehouse's marketplace assignment for editing. Each setter marks the model changed
 * and calls the factory's callback; the factory saves flagged models by account and warehouse id
 * and then clears the flag.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The marketplace an Amazon (FBA) warehouse of the account is assigned to (Amazon.tWarenlagerMarktplatz).</summary>
    public sealed class AmazonWarenlagerMarktplatzModel : IAmazonWarenlagerMarktplatzModel
    {
        private readonly Action _changed;
        private PlattformKey _plattformKey;
        private string _marketplaceId;

        /// <summary>
        /// changed is called by each setter without a null check, so it must be given.
        /// </summary>
        public AmazonWarenlagerMarktplatzModel(int kWarenLager, string warenlagerName, PlattformKey plattformKey, string marketplaceId, Action changed)
        {
            _changed = changed;
            KWarenLager = kWarenLager;
            WarenlagerName = warenlagerName;
            _plattformKey = plattformKey;
            _marketplaceId = marketplaceId;
        }

        /// <summary>
        /// Combined with the account id, identifies the row in the factory's UPDATE.
        /// </summary>
        internal int KWarenLager { get; }
        public string WarenlagerName { get; }

        public PlattformKey PlattformKey
        {
            get => _plattformKey;
            set
            {
                // The key and the marketplace id are set independently; this setter does not
                // update the other value.
                _plattformKey = value;
                IsChanged = true;
                _changed();
            }
        }

        public string MarketplaceId
        {
            get => _marketplaceId;
            set
            {
                _marketplaceId = value;
                IsChanged = true;
                _changed();
            }
        }

        internal bool IsChanged { get; set; }
    }
}
