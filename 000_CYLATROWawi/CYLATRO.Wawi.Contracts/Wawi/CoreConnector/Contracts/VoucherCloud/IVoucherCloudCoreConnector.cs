namespace CYLATRO.Wawi.CoreConnector.Contracts.VoucherCloud;

/// <summary>
/// The parts of the voucher administration the channel management uses.
/// </summary>
public interface IVoucherCloudCoreConnector
{
    /// <summary>The voucher feature is licensed and switched on.</summary>
    bool IstAktiv();

    void OpenZahlungsartenVerwaltung();
}
