namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

/// <summary>
/// A tax rate of the program.
/// </summary>
public interface IWawiTaxrateModel
{
    decimal Value { get; }
}
