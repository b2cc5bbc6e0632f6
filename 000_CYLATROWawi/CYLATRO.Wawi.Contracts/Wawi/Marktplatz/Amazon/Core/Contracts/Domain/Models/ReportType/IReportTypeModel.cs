namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;

/// <summary>
/// A report type that Amazon offers.
/// </summary>
public interface IReportTypeModel
{
    string Name { get; }
}
