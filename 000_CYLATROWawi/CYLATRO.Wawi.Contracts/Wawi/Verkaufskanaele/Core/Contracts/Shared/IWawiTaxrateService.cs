using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

/// <summary>
/// The tax rates of the program that apply to a company.
/// </summary>
public interface IWawiTaxrateService
{
    IEnumerable<IWawiTaxrateModel> GetWawiTaxrates(FirmaKey companyKey);
}
