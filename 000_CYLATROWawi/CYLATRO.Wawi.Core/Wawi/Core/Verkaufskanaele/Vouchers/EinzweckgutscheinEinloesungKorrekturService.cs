using CYLATRO.Wawi.VoucherCloud.Core.Contracts.Features.EinzweckgutscheinEinloesungKorrektur;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>
    /// Redemptions of single-purpose vouchers booked as payments although the sale already carried the
    /// tax (dbo.tGutscheinEinloesung with nEinzweck = 1 and nAlsZahlung = 1).
    /// </summary>
    public sealed class EinzweckgutscheinEinloesungKorrekturService : IEinzweckgutscheinEinloesungKorrekturService
    {
        internal const string FehlerhafteSql = "FROM dbo.tGutscheinEinloesung WHERE nEinzweck = 1 AND nAlsZahlung = 1";

        public bool ExistsFehlerhafteEinzweckgutscheinEinloesung() => Sql.Scalar<int>("SELECT COUNT(*) " + FehlerhafteSql) > 0;

        internal int Korrigiere() => Sql.Execute("UPDATE dbo.tGutscheinEinloesung SET nAlsZahlung = 0 WHERE nEinzweck = 1 AND nAlsZahlung = 1");
    }
}
