using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;

namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.ReportType;

/// <summary>
/// The report types that can be requested from Amazon.
/// </summary>
public interface IReportTypeService
{
    IList<IReportTypeModel> GetReportTypes();
}
