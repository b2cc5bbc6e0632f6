/*
 * Holds the name of one report type. The name is set once in the constructor and cannot change
 * afterwards.
 */
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>A report type that Amazon offers.</summary>
    public sealed class ReportTypeModel : IReportTypeModel
    {
        public ReportTypeModel(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
