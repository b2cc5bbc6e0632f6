namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

/// <summary>
/// Lists the shop accounts of the program.
/// </summary>
public interface ISimpleShopAccountService
{
    Task<IEnumerable<ISimpleShopAccount>> GetAccountsAsync();
}
