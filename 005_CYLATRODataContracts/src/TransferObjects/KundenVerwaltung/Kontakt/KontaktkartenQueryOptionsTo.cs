/*
 * How contact card queries combine conditions and match text.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Kontakt;

public enum QueryAggregation
{
    All,
    Any
}

public enum QueryOperator
{
    Exact,
    Contains,
    StartsWith
}
