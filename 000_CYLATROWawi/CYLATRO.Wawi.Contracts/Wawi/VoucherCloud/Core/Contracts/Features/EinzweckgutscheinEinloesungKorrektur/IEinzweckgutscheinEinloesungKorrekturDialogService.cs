namespace CYLATRO.Wawi.VoucherCloud.Core.Contracts.Features.EinzweckgutscheinEinloesungKorrektur;

/// <summary>
/// Lets the user correct the wrongly booked redemptions of single-purpose vouchers.
/// </summary>
public interface IEinzweckgutscheinEinloesungKorrekturDialogService
{
    void KorrigiereEinzweckgutscheinEinloesungen();
}
