/*
 * Lists the distinct tax rates defined for the country of one company.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Shared
{
    /// <summary>The tax rates of the program in the country of a company (dbo.tSteuersatz, dbo.tFirma).</summary>
    public sealed class WawiTaxrateService : IWawiTaxrateService
    {
        /// <summary>
        /// Joins the company's cLandISO to the rates' cISO; DISTINCT keeps each rate once, and a
        /// null company key is sent as 0 instead of throwing.
        /// </summary>
        public IEnumerable<IWawiTaxrateModel> GetWawiTaxrates(FirmaKey companyKey)
            => Sql.Rows("SELECT DISTINCT s.fSteuersatz FROM dbo.tSteuersatz s JOIN dbo.tFirma f ON f.cLandISO = s.cISO WHERE f.kFirma = @kFirma",
                    new cylatroDBParameter("@kFirma", companyKey?.kFirma ?? 0))
                .Rows.Cast<DataRow>().Select(row => new WawiTaxrate(row.Field<decimal>("fSteuersatz"))).ToList();
    }
}
