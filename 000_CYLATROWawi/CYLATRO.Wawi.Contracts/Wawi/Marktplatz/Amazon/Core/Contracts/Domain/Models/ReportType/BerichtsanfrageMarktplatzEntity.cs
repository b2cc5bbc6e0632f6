namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;

/// <summary>
/// A marketplace a report request is made for.
/// </summary>
public class BerichtsanfrageMarktplatzEntity
{
    public int PlattformId { get; set; }
}
