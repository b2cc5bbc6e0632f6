using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

/// <summary>
/// A user of the program and whether it may use the voucher channel.
/// </summary>
public interface IBenutzer
{
    BenutzerKey BenutzerKey { get; }

    string BenutzerName { get; }

    /// <summary>The password the user gave to confirm the grant.</summary>
    string Passwort { get; set; }

    bool IstBerechtigt { get; set; }
}
