/*
 * Holds one price configuration of an account for editing. Changing the customer group or the
 * smoothing flag marks the model changed and calls the callback given by the factory, which flags
 * the account's relations; the factory then writes only models flagged changed and clears the
 * flag.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The B2B price configuration of a marketplace of an Amazon account (Amazon.tPreiskonfiguration).</summary>
    public sealed class AmazonPreiskonfigurationModel : IPreiskonfigurationModel
    {
        private readonly Action _changed;
        private KundenGruppeKey _kundenGruppeKey;
        private bool _preisglaettungAktiv;

        /// <summary>
        /// changed is called by each setter without a null check, so it must be given;
        /// kundenGruppen is the shared list of choices.
        /// </summary>
        public AmazonPreiskonfigurationModel(int id, string plattformName, string regionName, IEnumerable<(KundenGruppeKey Key, string Name)> kundenGruppen,
            KundenGruppeKey kundenGruppeKey, bool preisglaettungAktiv, Action changed)
        {
            _changed = changed;
            Id = id;
            PlattformName = plattformName;
            RegionName = regionName;
            KundenGruppen = kundenGruppen;
            _kundenGruppeKey = kundenGruppeKey;
            _preisglaettungAktiv = preisglaettungAktiv;
        }

        public int Id { get; }
        public string PlattformName { get; }
        public string RegionName { get; }
        public IEnumerable<(KundenGruppeKey Key, string Name)> KundenGruppen { get; }

        public KundenGruppeKey KundenGruppeKey
        {
            get => _kundenGruppeKey;
            set
            {
                // The flag and the callback are set even when the value is unchanged.
                _kundenGruppeKey = value;
                IsChanged = true;
                _changed();
            }
        }

        public bool PreisglaettungAktiv
        {
            get => _preisglaettungAktiv;
            set
            {
                _preisglaettungAktiv = value;
                IsChanged = true;
                _changed();
            }
        }

        /// <summary>
        /// Set by the setters and cleared by AmazonAccountFactory after the row is written.
        /// </summary>
        internal bool IsChanged { get; set; }
    }
}
