/*
 * A cost type is either an absolute amount or a percentage.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Kostenarten;

public enum KostenartTyp
{
    Absolut,
    Prozentual
}
