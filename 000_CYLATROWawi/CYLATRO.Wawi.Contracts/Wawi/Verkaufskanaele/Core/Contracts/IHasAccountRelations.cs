namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

/// <summary>
/// An account whose related data (settings, assignments) is loaded on demand; null while never
/// loaded.
/// </summary>
public interface IHasAccountRelations
{
    bool? AreRelationsLoaded { get; }

    bool AreRelationsLoading { get; }
}
