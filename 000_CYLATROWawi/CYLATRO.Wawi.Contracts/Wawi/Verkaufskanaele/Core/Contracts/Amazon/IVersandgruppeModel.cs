using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Entities.dbo.Table;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

/// <summary>
/// A shipping group of an Amazon account.
/// </summary>
public interface IVersandgruppeModel
{
    int Id { get; }

    AmazonUserKey ForeignKey { get; }

    string Name { get; set; }

    bool Standard { get; set; }

    /// <summary>Offers use the group, so it cannot be removed.</summary>
    bool HasAngebot { get; }

    void Init(PfAmazonVersandgruppenEntity entity);
}
