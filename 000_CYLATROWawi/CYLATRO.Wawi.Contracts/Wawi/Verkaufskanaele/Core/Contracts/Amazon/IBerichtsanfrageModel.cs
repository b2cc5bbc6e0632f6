/*
 * Exposes one scheduled Amazon report request. Init takes a BerichtsanfrageEntity, and the other
 * members present its type, status, interval, period, dates, marketplaces and message. Status
 * alone is writable.
 */
using CYLATRO.Entities.Amazon.Table;
using CYLATRO.Wawi.Amazon.Contracts.Berichte;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

/// <summary>
/// A scheduled report request of an Amazon account.
/// </summary>
public interface IBerichtsanfrageModel
{
    int Id { get; }

    BerichtsanfrageEntity BerichtsanfrageEntity { get; }

    string Berichtstyp { get; }

    byte Status { get; set; }

    byte Intervall { get; }

    BerichtZeitraum Zeitraum { get; }

    byte RelativerZeitraum { get; }

    DateTime? VonDatum { get; }

    DateTime? BisDatum { get; }

    string MarktplatzConcat { get; }

    string Meldung { get; }

    void Init(BerichtsanfrageEntity entity);
}
