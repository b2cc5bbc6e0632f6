using CYLATRO.Core.Contracts.Context;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Core.Verkaufskanaele;

namespace CYLATRO.Wawi.Core.Context
{
    /// <summary>The company the program works for: the standard company of the client (dbo.tFirma.nStandard).</summary>
    public sealed class ApplicationContext : IApplicationContext
    {
        public FirmaKey CurrentCompany
            => Sql.Scalar<int?>("SELECT TOP(1) kFirma FROM dbo.tFirma ORDER BY nStandard DESC, kFirma") is int kFirma ? new FirmaKey(kFirma) : null;
    }
}
