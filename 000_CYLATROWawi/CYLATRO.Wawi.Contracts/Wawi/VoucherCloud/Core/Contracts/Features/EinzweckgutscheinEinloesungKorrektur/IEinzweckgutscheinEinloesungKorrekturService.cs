namespace CYLATRO.Wawi.VoucherCloud.Core.Contracts.Features.EinzweckgutscheinEinloesungKorrektur;

/// <summary>
/// Finds wrongly booked redemptions of single-purpose vouchers.
/// </summary>
public interface IEinzweckgutscheinEinloesungKorrekturService
{
    bool ExistsFehlerhafteEinzweckgutscheinEinloesung();
}
