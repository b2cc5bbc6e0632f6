/*
 * Connector account factory that also exposes the service keeping those accounts in the program's
 * data.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// The connector accounts.
/// </summary>
public interface IConnectorAccountFactory : IVerkaufskanalAccountFactory<IConnectorAccount>
{
    IConnectorAccountService AccountService { get; }
}
