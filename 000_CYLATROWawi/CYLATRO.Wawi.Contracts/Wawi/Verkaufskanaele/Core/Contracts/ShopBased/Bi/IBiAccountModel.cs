namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

/// <summary>
/// The BI settings of the client.
/// </summary>
public interface IBiAccountModel
{
    string BiServer { get; }
}
