using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>A user of the program and whether it may use the voucher channel.</summary>
    public sealed class VouchersBenutzer : IBenutzer
    {
        public BenutzerKey BenutzerKey { get; set; }
        public string BenutzerName { get; set; }
        public string Passwort { get; set; }
        public bool IstBerechtigt { get; set; }
        internal bool WarBerechtigt { get; set; }
    }
}
