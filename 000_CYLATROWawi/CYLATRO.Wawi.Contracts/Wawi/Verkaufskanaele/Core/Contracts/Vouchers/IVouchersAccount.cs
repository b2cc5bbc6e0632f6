using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

/// <summary>
/// The voucher client of the program: its connection to the voucher cloud, the voucher article,
/// the payment method of redemptions and the users allowed to use vouchers.
/// </summary>
public interface IVouchersAccount : IVerkaufskanalAccount, IHasCredentials
{
    string ApiTyp { get; set; }

    /// <summary>The client's connection data as the voucher cloud service creates them.</summary>
    string VoucherClientDaten { get; set; }

    ArtikelKey ArtikelGutscheinKey { get; set; }

    ZahlungsartKey ZahlungsartKey { get; set; }

    /// <summary>Vouchers may be redeemed in another month than they were sold in.</summary>
    bool MonatsuebergreifendeEinloesung { get; set; }

    IEnumerable<IBenutzer> BenutzerList { get; }
}
