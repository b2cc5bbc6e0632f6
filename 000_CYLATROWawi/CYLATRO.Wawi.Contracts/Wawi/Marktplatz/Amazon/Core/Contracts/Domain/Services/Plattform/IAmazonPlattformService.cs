namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

/// <summary>
/// The Amazon marketplaces.
/// </summary>
public interface IAmazonPlattformService
{
    List<IAmazonPlattform> GetPlattforms();
}
