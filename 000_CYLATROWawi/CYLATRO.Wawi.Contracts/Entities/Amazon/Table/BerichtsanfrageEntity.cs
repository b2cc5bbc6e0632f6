/*
 * A plain data row of a report request: scalar columns, UTC times that stay null while unset, and
 * the request's marketplaces twice, as one string and as a list.
 */
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.ReportType;

namespace CYLATRO.Entities.Amazon.Table;

/// <summary>
/// A scheduled report request of an Amazon account (table Amazon.tBerichtsanfrage).
/// </summary>
public class BerichtsanfrageEntity
{
    public int Id { get; set; }

    public int UserId { get; set; }

    public string Berichtstyp { get; set; }

    /// <summary>
    /// A byte, the same underlying type as the BerichtsAnfrageStatus enum, whose Initial is 0.
    /// </summary>
    public byte Status { get; set; }

    public string Pfad { get; set; }

    /// <summary>
    /// A byte, the same underlying type as the BerichtIntervall enum.
    /// </summary>
    public byte IntervallTyp { get; set; }

    public byte ZeitraumTyp { get; set; }

    public byte RelativerZeitraumTyp { get; set; }

    /// <summary>
    /// Nullable, so a request without a start keeps null rather than DateTime.MinValue.
    /// </summary>
    public DateTime? StartUtc { get; set; }

    public DateTime? EndeUtc { get; set; }

    public DateTime? IntervallStartUtc { get; set; }

    public string MarktplatzConcat { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new row can be filled without a null check.
    /// </summary>
    public List<BerichtsanfrageMarktplatzEntity> Marktplaetze { get; set; } = new();
}
