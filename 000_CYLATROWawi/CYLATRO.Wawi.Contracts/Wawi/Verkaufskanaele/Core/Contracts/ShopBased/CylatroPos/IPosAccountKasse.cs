using System.ComponentModel;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;

/// <summary>
/// A register paired with a POS branch; a locked register uses no licence.
/// </summary>
public interface IPosAccountKasse : INotifyPropertyChanged
{
    ShopSubshopKey SubshopKey { get; }

    string Description { get; }

    string AuthToken { get; }

    bool IstGesperrt { get; set; }
}
