/*
 * Reads every row of Amazon.tBerichtstyp, sorted by name, and wraps each cName in a
 * ReportTypeModel.
 */
using System.Data;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.ReportType;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The report types Amazon offers (Amazon.tBerichtstyp).</summary>
    public sealed class ReportTypeService : IReportTypeService
    {
        /// <summary>
        /// The cast makes Select yield the interface type, so ToList gives the list the contract
        /// returns. An empty table gives an empty list.
        /// </summary>
        public IList<IReportTypeModel> GetReportTypes()
            => Sql.Rows("SELECT cName FROM Amazon.tBerichtstyp ORDER BY cName").Rows.Cast<DataRow>()
                .Select(row => (IReportTypeModel)new ReportTypeModel(row.Field<string>("cName"))).ToList();
    }
}
