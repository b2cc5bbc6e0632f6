using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>A user of the program and whether it may use the voucher channel.</summary>
    public sealed class VouchersBenutzer : IBenutzer
    {
        private bool _istBerechtigt;

        public BenutzerKey BenutzerKey { get; set; }
        public string BenutzerName { get; set; }
        public string Passwort { get; set; }
        public bool IstBerechtigt { get => _istBerechtigt; set => VerkaufskanalAccount.SetRelated(ref _istBerechtigt, value, Changed); }
        internal bool WarBerechtigt { get; set; }
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }
    }
}
