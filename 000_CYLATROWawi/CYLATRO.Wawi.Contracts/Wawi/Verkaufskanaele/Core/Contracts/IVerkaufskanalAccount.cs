namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

/// <summary>
/// An editable account of a sales channel.
/// </summary>
public interface IVerkaufskanalAccount : IVerkaufskanalAccountBase, IHasAccountRelations
{
}
