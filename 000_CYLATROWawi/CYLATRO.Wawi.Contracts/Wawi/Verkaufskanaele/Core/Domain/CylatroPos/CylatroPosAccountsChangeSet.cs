using System.Collections.Generic;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;

/// <summary>
/// What saving the POS accounts writes: the accounts kept (new or changed) and the ones removed.
/// </summary>
public class CylatroPosAccountsChangeSet
{
    public IReadOnlyList<CylatroPosAccount> Saved { get; set; }

    public IReadOnlyList<CylatroPosAccount> Removed { get; set; }
}
